/// <summary>
/// airtag_contents_scene_media_animation(情報タグコンテンツ個別再生情報メディア情報アニメーション情報)
/// </summary>



				    
/**
 * airtag_contents_scene_media_animation(情報タグコンテンツ個別再生情報メディア情報アニメーション情報)
 * テーブル情報格納クラス. 
 *
 */
public class DbAirtagContentsSceneMediaAnimation {
	
	//コンテンツID
	public int contentsId;
	//コンテンツ詳細NO
	public int contentsDetailNo;
	//アニメーションNO
	public int animationNo;
	//アニメーションID
	public string animationId;
	//ループ区分
	public int loopDiv;


	/// <summary>
	/// コンストラクタ
	/// </summary>
	public DbAirtagContentsSceneMediaAnimation() {
	}

	/// <summary>
	/// Gets コンテンツID
	/// </summary>
	/// <returns>コンテンツID</returns>
	public int getContentsId() {
		// Row holder for airtag_contents_scene_media_animation. animationNo extends the two-part
		// content key, so one scene can list several animations.
		return contentsId;
	}

	/// <summary>
	/// Gets コンテンツ詳細NO
	/// </summary>
	/// <returns>コンテンツ詳細NO</returns>
	public int getContentsDetailNo() {
		return contentsDetailNo;
	}

	/// <summary>
	/// Gets アニメーションNO
	/// </summary>
	/// <returns>アニメーションNO</returns>
	public int getAnimationNo() {
		return animationNo;
	}

	/// <summary>
	/// Gets アニメーションID
	/// </summary>
	/// <returns>アニメーションID</returns>
	public string getAnimationId() {
		// animationId is a string and defaults to null until set.
		return animationId;
	}

	/// <summary>
	/// Gets ループ区分
	/// </summary>
	/// <returns>ループ区分</returns>
	public int getLoopDiv() {
		return loopDiv;
	}

		
	/// <summary>
	/// Sets コンテンツID
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setContentsId(int value) {
		contentsId = value;
	}

	/// <summary>
	/// Sets コンテンツ詳細NO
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setContentsDetailNo(int value) {
		contentsDetailNo = value;
	}

	/// <summary>
	/// Sets アニメーションNO
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setAnimationNo(int value) {
		animationNo = value;
	}

	/// <summary>
	/// Sets アニメーションID
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setAnimationId(string value) {
		animationId = value;
	}

	/// <summary>
	/// Sets ループ区分
	/// </summary>
	/// <param name=value>格納される データ</param>
	public void setLoopDiv(int value) {
		loopDiv = value;
	}

	

}
