/*
 * Animates an aiming reticle in three chained stages: both rings grow into view, fade in, then
 * shrink to nothing. Start waits StartTime seconds before the first stage, and StartAnime runs it
 * at once. Each stage starts the next from a completion callback, the first via iTween's
 * oncomplete and the second via the inner ring's TweenAlpha callWhenFinished.
 */
using UnityEngine;
using System.Collections;

public class GUIParts_Reticle : MonoBehaviour {
	public GameObject					reticleInside;
	public GameObject					reticleOutside;

	public UISprite						reticleInsideSprite;
	public UISprite						reticleOutsideSprite;

	/// <summary>
	/// Seconds Start waits, 2, before the first stage.
	/// </summary>
	private float						StartTime				= 2f;

	private float						Anime1InsideDelay		= 0f;
	private float						Anime1InsideTime		= 1f;				//遷移時間
	private Vector3						Anime1InsideScale		= new Vector3(109f,109f,1f);

	/// <summary>
	/// The outer ring starts 0.25 s late and runs 0.75 s, so both rings reach full size at 1 s.
	/// </summary>
	private float						Anime1OutsideDelay		= 0.25f;			//遅延時間
	private float						Anime1OutsideTime		= 0.75f;			//遷移時間
	private Vector3						Anime1OutsideScale		= new Vector3(313f,313f,1f);
	//child
	//outside
	private TweenAlpha					alphaOutside;
	private float						Anime2OutsideFrom		= 0f;				//開始時の値
	private float						Anime2OutsideDuration	= 1f;				//何秒間で遷移するか
	private float						Anime2OutsideTo			= 1f;				//終了時の値

	//inside
	private TweenAlpha					alphaInside;
	private float						Anime2InsideFrom		= 0f;				//開始時の値
	private float						Anime2InsideDuration	= 0.75f;			//何秒間で遷移するか
	private float						Anime2InsideTo			= 1f;				//終了時の値

	/// <summary>
	/// Keys for the inner ring's fade curve at times 0, 0.25, 0.5, 0.75 and 1, each with value 0.
	/// </summary>
	private Vector2						flashAnime00			= new Vector2(0f,0f);
	private Vector2						flashAnime05			= new Vector2(0.25f,0f);
	private Vector2						flashAnime10			= new Vector2(0.5f,0f);
	private Vector2						flashAnime15			= new Vector2(0.75f,0f);
	private Vector2						flashAnime20			= new Vector2(1f,0f);

	private float						Anime3InsideDelay		= 0f;
	private float						Anime3InsideTime		= 1f;
	/// <summary>
	/// Zero scales, so the final stage shrinks both rings out of sight.
	/// </summary>
	private Vector3						Anime3InsideScale		= new Vector3(0f,0f,0f);
	//outside
	private float						Anime3OutsideDelay		= 0f;
	private float						Anime3OutsideTime		= 1f;
	private Vector3						Anime3OutsideScale		= new Vector3(0f,0f,0f);

	public GUIParts_Reticle()
	{
	}

	public IEnumerator Start() {
		// Yielding WaitForSeconds from an IEnumerator Start delays only this component's first
		// stage.
		yield return new WaitForSeconds(StartTime);
		Anime1();
	}

	//=外部実行=//
	public void StartAnime()
	{
		Anime1();
	}

	//=Animation=//状態1(小さくて見えない状態から大きくして見えるようにする)
	public void Anime1()
	{
		Debug.LogWarning("Anime1");

		//Outside
		NGUITools.SetActive(reticleOutside, true);
		iTween.ScaleTo(reticleOutside, iTween.Hash("delay", Anime1OutsideDelay, "scale", Anime1OutsideScale, "time", Anime1OutsideTime, "easetype", iTween.EaseType.easeOutExpo));

		NGUITools.SetActive(reticleInside , true);
		// Only the inner tween carries the completion callback; it ends at 1 s along with the
		// outer one and calls Anime2 on this object.
		iTween.ScaleTo(reticleInside, iTween.Hash("delay", Anime1InsideDelay, "scale", Anime1InsideScale, "time", Anime1InsideTime, "easetype", iTween.EaseType.easeOutExpo, "oncompletetarget", this.gameObject, "oncomplete", "Anime2"));
	}

	//=Animation=//状態2(表示状態から点滅表示)
	public void Anime2()
	{
		Debug.LogWarning("Anime2");

		//Outside
		alphaOutside = reticleOutside.AddComponent<TweenAlpha>();
		alphaOutside.duration = Anime2OutsideDuration;
		alphaOutside.from = Anime2OutsideFrom;
		alphaOutside.to = Anime2OutsideTo;
		alphaOutside.Play(true);

		AnimationCurve _curve = new AnimationCurve();
		_curve.AddKey(flashAnime00.x, flashAnime00.y);
		_curve.AddKey(flashAnime05.x, flashAnime05.y);
		_curve.AddKey(flashAnime10.x, flashAnime10.y);
		_curve.AddKey(flashAnime15.x, flashAnime15.y);
		_curve.AddKey(flashAnime20.x, flashAnime20.y);

		alphaInside = reticleInside.AddComponent<TweenAlpha>();
		// The inner fade, 0.75 s long, calls Anime3 when done; the outer fade has no callback.
		alphaInside.eventReceiver = this.gameObject;
		alphaInside.callWhenFinished = "Anime3";
		alphaInside.animationCurve = _curve;
		alphaInside.duration = Anime2InsideDuration;
		alphaInside.from = Anime2InsideFrom;
		alphaInside.to = Anime2InsideTo;
		alphaInside.Play(true);
	}

	//=Animation=//状態3(ターゲットを捉えた時に小さくして非表示)
	public void Anime3()
	{
		Debug.LogWarning("Anime3");
		//廃棄
		Destroy(reticleInside.GetComponent<TweenAlpha>());
		Destroy(reticleOutside.GetComponent<TweenAlpha>());

		//Inside
		iTween.ScaleTo(reticleInside, iTween.Hash("delay", Anime3InsideDelay, "time", Anime3InsideTime, "scale", Anime3InsideScale, "easetype", iTween.EaseType.easeOutExpo));

		//Outside
		iTween.ScaleTo(reticleOutside, iTween.Hash("delay", Anime3OutsideDelay, "time", Anime3OutsideTime, "scale", Anime3OutsideScale, "easetype", iTween.EaseType.easeOutExpo));
	}
}
