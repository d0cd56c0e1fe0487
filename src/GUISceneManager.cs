/// <summary>
/// シーン間で引き渡す情報を保持する(シーン読み込みをまたいで存在する)
/// </summary>
public class GUISceneManager {
	/// <summary>
	/// Held in a static field by a plain class, so the same instance lasts across scene loads.
	/// </summary>
	private static GUISceneManager instance = null;

	// 遷移先プロセス名(最初のシーンはTop)
	public string			NextProcess		= "CTopWindow";
	// 遷移元シーン名
	public string			PrevSceneName	= string.Empty;
	// シーンパラメータ
	public object			SceneParam		= null;

	public static GUISceneManager Instance {
		get {
			if( instance == null ){
				// The instance is created on first access, with NextProcess set to CTopWindow.
				instance = new GUISceneManager();
			}
			return instance;
		}
	}
}
