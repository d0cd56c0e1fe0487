/*
 * Shows a panel of two to five buttons that slides up from below. On a click it slides the panel
 * back down, then sends the chosen button's event name to this object. Each SetPanel method stores
 * the caller's event names, replaces any existing panel with the matching prefab, wires its
 * buttons to the fixed OnClickButtonPanel handlers and starts the opening tween. isAnime stays set
 * for the length of each tween, and SetPanel calls made during a tween are ignored. Only SetPanel2
 * checks its arguments for null.
 */
using UnityEngine;

public class GUIController_ButtonPanel : MonoBehaviour {
	public GameObject bpPanel;
	private GameObject panel;
	public GameObject bPanelPrefab2;
	public GameObject bPanelPrefab3;
	public GameObject bPanelPrefab4;
	public GameObject bPanelPrefab5;
	private GUIParts_ButtonPanel2 bPanelManager2;
	private GUIParts_ButtonPanel3 bPanelManager3;
	private GUIParts_ButtonPanel4 bPanelManager4;
	private GUIParts_ButtonPanel5 bPanelManager5;
	private string btn1Method;
	private string btn2Method;
	private string btn3Method;
	private string btn4Method;
	private string btn5Method;
	/// <summary>
	/// True while an open or close tween runs; only the tween completion callbacks clear it.
	/// </summary>
	private bool isAnime;
	/// <summary>
	/// Ranges from 0 for two buttons to 3 for five buttons. It sets both how high the panel rises
	/// and how long its tweens last.
	/// </summary>
	private float bpDiffCount;
	private float bpBasePosition = -300;
	/// <summary>
	/// Height added per extra button: a five-button panel rises to -300 + 123.3 * 3 = 69.9.
	/// </summary>
	private float bpDiffPosition = 123.3f;
	private float bpOpenTime = 0.25f;
	private float bpCloseTime = 0.25f;

	#region South

	internal void SetPanel2(string _btn1Label, string _btn1Method,
	                      string _btn2Label, string _btn2Method)
	{
		if(_btn1Label == null){throw new System.ArgumentNullException("_btn1Label");}
		if(_btn1Method == null){throw new System.ArgumentNullException("_btn1Method");}
		if(_btn2Label == null){throw new System.ArgumentNullException("_btn2Label");}
		if(_btn2Method == null){throw new System.ArgumentNullException("_btn2Method");}
		// This check comes after the null checks, so null arguments throw even while a tween runs.
		if(isAnime){return;}
		bpDiffCount = 0;
		btn1Method = _btn1Method;
		btn2Method = _btn2Method;
		bpCreate(bPanelPrefab2);
		// The component receives handler names on this object, not the caller's methods, so every
		// click passes through ClosePanel before its event is sent.
		bPanelManager2 = panel.GetComponent<GUIParts_ButtonPanel2>();
		bPanelManager2.SetPanel(_btn1Label, "OnClickButtonPanel1",
		                        _btn2Label, "OnClickButtonPanel2");
		OpenPanel();
	}

	internal void SetPanel3(string _btn1Label, string _btn1Method,
	                      string _btn2Label, string _btn2Method,
	                      string _btn3Label, string _btn3Method)
	{
		if(isAnime){return;}
		bpDiffCount = 1;
		btn1Method = _btn1Method;
		btn2Method = _btn2Method;
		btn3Method = _btn3Method;
		bpCreate(bPanelPrefab3);
		bPanelManager3 = panel.GetComponent<GUIParts_ButtonPanel3>();
		bPanelManager3.SetPanel(_btn1Label, "OnClickButtonPanel1",
		                        _btn2Label, "OnClickButtonPanel2",
		                        _btn3Label, "OnClickButtonPanel3");

		OpenPanel();
	}

	internal void SetPanel4(string _btn1Label, string _btn1Method,
	                      string _btn2Label, string _btn2Method,
	                      string _btn3Label, string _btn3Method,
	                      string _btn4Label, string _btn4Method)
	{
		if(isAnime){return;}
		bpDiffCount = 2;
		btn1Method = _btn1Method;
		btn2Method = _btn2Method;
		btn3Method = _btn3Method;
		btn4Method = _btn4Method;
		bpCreate(bPanelPrefab4);
		bPanelManager4 = panel.GetComponent<GUIParts_ButtonPanel4>();
		bPanelManager4.SetPanel(_btn1Label, "OnClickButtonPanel1",
		                        _btn2Label, "OnClickButtonPanel2",
		                        _btn3Label, "OnClickButtonPanel3",
		                        _btn4Label, "OnClickButtonPanel4");
		OpenPanel();
	}

	internal void SetPanel5(string _btn1Label, string _btn1Method,
	                      string _btn2Label, string _btn2Method,
	                      string _btn3Label, string _btn3Method,
	                      string _btn4Label, string _btn4Method,
	                      string _btn5Label, string _btn5Method)
	{
		if(isAnime){return;}
		bpDiffCount = 3;
		btn1Method = _btn1Method;
		btn2Method = _btn2Method;
		btn3Method = _btn3Method;
		btn4Method = _btn4Method;
		btn5Method = _btn5Method;
		bpCreate(bPanelPrefab5);
		bPanelManager5 = panel.GetComponent<GUIParts_ButtonPanel5>();
		bPanelManager5.SetPanel(_btn1Label, "OnClickButtonPanel1",
		                        _btn2Label, "OnClickButtonPanel2",
		                        _btn3Label, "OnClickButtonPanel3",
		                        _btn4Label, "OnClickButtonPanel4",
		                        _btn5Label, "OnClickButtonPanel5");
		OpenPanel();

	}

	private void bpCreate(GameObject _bpPrefab)
	{
		bpDestory();
		panel = NGUITools.AddChild(bpPanel, _bpPrefab);
		panel.name = "ButtonPanel";
		// Starts at y -567, the same height ClosePanel returns it to.
		panel.transform.SetLocalPositionY(-567f);
	}

	private void bpDestory()
	{
		// Keeps a panel from being destroyed mid-tween; the SetPanel methods have already returned
		// in that case.
		if(isAnime){return;}
		if(panel){Destroy(panel);}
	}

	private void OpenPanel()
	{
		isAnime = true;
		Debug.Log("bpBasePosition[" + bpBasePosition + "]");
		Debug.Log("bpDiffPosition[" + bpDiffPosition + "]");
		Debug.Log("bpDiffCount[" + bpDiffCount + "]");
		// Target height and duration grow with button count: three buttons rise to -176.7 over
		// 0.25 * 3 = 0.75 seconds.
		iTween.MoveTo(panel, iTween.Hash(
			"y", bpBasePosition + (bpDiffPosition * bpDiffCount),
			"time", bpOpenTime * (2 + bpDiffCount),
			"easetype",iTween.EaseType.easeOutExpo,
			"islocal",true,
			"oncomplete","OpenPanelComplete",
			"oncompletetarget",gameObject
			));
	}

	private void OpenPanelComplete()
	{
		isAnime = false;
	}

	private void ClosePanel(string _oncomplete)
	{
		isAnime = true;
		// The close tween also uses bpOpenTime, so closing takes as long as opening.
		// oncompleteparams carries the event name to ClosePanelComplete.
		iTween.MoveTo(panel, iTween.Hash(
			"y",-567f,
			"time", bpOpenTime * (2 + bpDiffCount),
			"easetype",iTween.EaseType.easeOutExpo,
			"islocal",true,
			"oncomplete","ClosePanelComplete",
			"oncompletetarget",gameObject,
			"oncompleteparams",_oncomplete
			));
	}

	private void ClosePanelComplete(string _oncomplete)
	{
		isAnime = false;
		// The event is sent only after the panel is back down and isAnime is cleared, so its
		// handler can open a new panel at once.
		GUIExtension_Message.SendEvent(gameObject, _oncomplete);
	}

	#endregion

	#region South

	/// <summary>
	/// Each handler closes the panel with the event name that the last SetPanel call stored for its
	/// button.
	/// </summary>
	public void OnClickButtonPanel1()
	{
		ClosePanel(btn1Method);
	}

	public void OnClickButtonPanel2()
	{
		ClosePanel(btn2Method);
	}

	public void OnClickButtonPanel3()
	{
		ClosePanel(btn3Method);
	}

	public void OnClickButtonPanel4()
	{
		ClosePanel(btn4Method);
	}

	public void OnClickButtonPanel5()
	{
		ClosePanel(btn5Method);
	}

	#endregion
}
