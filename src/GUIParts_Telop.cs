/*
 * Scrolls a label leftward in an endless loop: wait, fade in, slide, fade out, snap back and
 * repeat. Each step starts the next through TweenAlpha's callWhenFinished or iTween's oncomplete.
 */
using UnityEngine;
using System.Collections;

public class GUIParts_Telop : MonoBehaviour {
	private Vector3						startPosition;
	private Vector3						endPosition;
	private float						labelWidth;
	private TweenAlpha					tweenAlpha;
	private TweenPosition				tweenPosition;
	private UILabel						label;

	/// <summary>
	/// Characters per second, so the slide lasts text length / 2 seconds; 30 characters take 15 s.
	/// </summary>
	private float						tweenSpeed = 2f;		//1秒の間に動く文字数

	public GUIParts_Telop(){

	}

	void Start() {
		Debug.Log("Start");
		StartCoroutine("SetAnimation");
	}

	public IEnumerator SetAnimation(){
		Debug.Log("SetAnimation");
		startPosition = this.gameObject.transform.localPosition;
		Debug.LogWarning("startPosition" + startPosition);
		labelWidth = NGUIMath.CalculateRelativeWidgetBounds(this.transform.parent, this.transform).size.x;
		Debug.LogWarning("labelWidth" + labelWidth);
		// Only labels wider than 640 move; e.g. start x 0 and width 1000 give end x -380. Narrower
		// labels keep end equal to start, so the slide moves nowhere but still takes its time.
		if(labelWidth > 640f){
			endPosition = new Vector3(startPosition.x-labelWidth+620f, startPosition.y, startPosition.z);
		}
		else{
			endPosition = startPosition;
		}
		Debug.LogWarning("endPosition" + endPosition);
		label = this.gameObject.GetComponent<UILabel>();
		yield return new WaitForSeconds(2.0f);
		FadeIn();
	}

	public void FadeIn(){
		tweenAlpha = this.gameObject.AddComponent<TweenAlpha>();
		// Each fade and the slide wait 2 s first, giving pauses between steps.
		tweenAlpha.delay = 2f;
		tweenAlpha.eventReceiver = this.gameObject;
		tweenAlpha.callWhenFinished = "MoveLeft";
		tweenAlpha.from = (1f - 1f);
		tweenAlpha.to = (1f - 0.1f);	//0.9f
		tweenAlpha.Play(true);
	}

	public void MoveLeft(){
		// Drops the finished fade so FadeOut can add a new one and ResetPosition removes only that
		// one.
		Destroy(this.GetComponent<TweenAlpha>());
		iTween.MoveTo(this.gameObject, iTween.Hash("delay", 2f ,"time", (label.text.Length/tweenSpeed), "x", endPosition.x, "easetype", iTween.EaseType.linear, "islocal", true, "oncompletetarget", this.gameObject, "oncomplete", "FadeOut"));
	}

	public void FadeOut(){
		tweenAlpha = this.gameObject.AddComponent<TweenAlpha>();
		tweenAlpha.delay = 2f;
		tweenAlpha.eventReceiver = this.gameObject;
		tweenAlpha.callWhenFinished = "ResetPosition";
		tweenAlpha.from = (1f - 0.1f);
		tweenAlpha.to = (1f - 1f);
		tweenAlpha.Play(true);
	}
	
	public void ResetPosition(){
		Debug.Log("ResetPosition");
		Destroy(this.GetComponent<TweenAlpha>());
		this.gameObject.transform.localPosition = startPosition;
		FadeIn();
	}
}
