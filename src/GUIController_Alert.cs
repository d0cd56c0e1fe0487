/*
 * Queues alert requests in five parallel lists and creates alert prefabs with a shared shade under
 * a panel. Each SetError overload appends the text, time, button labels and event names;
 * subclasses call SetType first to record the kind. RemoveList drops the front entry of all five
 * lists at once, so the lists stay aligned only when each request adds exactly one entry to every
 * list. OpenAlert and CloseAlert are virtual hooks.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIController_Alert : MonoBehaviour {
	public GameObject alertPanel;
	public GameObject[] alertPrefab;
	public GameObject alertShade;

	protected GUIParts_Alert alertManager;

	protected List<int> alertType;
	protected List<string[]> alertText;
	protected List<float> alertTime;
	protected List<string[]> alertButton;
	protected List<string[]> alertEvent;

	protected GameObject alert;
	protected GameObject shade;

	/// <summary>
	/// The lists are created here, so SetError needs this component's Start to have run.
	/// </summary>
	void Start()
	{
		alertType = new List<int>();
		alertText = new List<string[]>();
		alertTime = new List<float>();
		alertButton = new List<string[]>();
		alertEvent = new List<string[]>();
	}

	public virtual void SetError(string _title ,string _content, float _time, string _complete)
	{
		SetText(_title,_content);
		SetTime(_time);
		// A timed alert still adds one empty button label and one event, so the button and event
		// lists get one entry per alert.
		SetButton(string.Empty);
		SetEvent(_complete);
	}

	public virtual void SetError(string _title ,string _content, string _btn1Label,string _btn1Func)
	{
		SetText(_title,_content);
		// Alerts with buttons store a time of zero.
		SetTime(0f);
		SetButton(_btn1Label);
		SetEvent(_btn1Func);
	}

	public virtual void SetError(string _title ,string _content, string _btn1Label,string _btn1Func,string _btn2Label,string _btn2Func)
	{
		SetText(_title,_content);
		SetTime(0f);
		SetButton(_btn1Label,_btn2Label);
		SetEvent(_btn1Func,_btn2Func);
	}

	protected void SetType(int _type)
	{
		alertType.Add(_type);
	}

	private void SetText(string _title ,string _content)
	{
		alertText.Add(new string[]{_title, _content});
	}

	private void SetTime(float _time)
	{
		alertTime.Add(_time);
	}

	private void SetButton(string _button)
	{
		alertButton.Add(new string[]{_button});
	}

	private void SetButton(string _button1,string _button2)
	{
		alertButton.Add(new string[]{_button1, _button2});
	}

	private void SetEvent(string _event)
	{
		alertEvent.Add(new string[]{_event});
	}

	private void SetEvent(string _event1,string _event2)
	{
		alertEvent.Add(new string[]{_event1, _event2});
	}

	/// <summary>
	/// Takes index 0 off every list together; on an empty queue RemoveAt throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	protected void RemoveList()
	{
		alertType.RemoveAt(0);
		alertText.RemoveAt(0);
		alertTime.RemoveAt(0);
		alertButton.RemoveAt(0);
		alertEvent.RemoveAt(0);
	}

	/// <summary>
	/// _count chooses the prefab by index 0 to 2; any other value, or a missing prefab, leaves
	/// alert as it was.
	/// </summary>
	protected void AlertInstance(int _count)
	{
		switch(_count)
		{
		case 0:	if(alertPrefab[0] != null) {
				alert = NGUITools.AddChild(alertPanel, alertPrefab[0]);
				alert.name = "Alert";
				}
			break;

		case 1:	if(alertPrefab[1] != null) {
				alert = NGUITools.AddChild(alertPanel, alertPrefab[1]);
				alert.name = "Alert";
				}
			break;

		case 2:	if(alertPrefab[2] != null) {
				alert = NGUITools.AddChild(alertPanel, alertPrefab[2]);
				alert.name = "Alert";
				}
			break;
		}

		// The shade is created only once and reused for later alerts, scaled to the screen's pixel
		// width and height.
		if(alertShade != null && shade == null) {
			shade = NGUITools.AddChild(alertPanel, alertShade);
			shade.name = "AlertShade";
			shade.transform.localPosition = Vector3.zero;
			shade.transform.localScale = new Vector3(Screen.width,Screen.height,0f);
			}
	}

	protected virtual void OpenAlert()
	{
		Debug.Log("OpenAlert");
	}

	protected virtual void CloseAlert(string _oncomplete)
	{
		Debug.Log("CloseAlert");
	}
}
