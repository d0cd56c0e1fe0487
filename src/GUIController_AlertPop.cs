/*
 * Tags each alert request with a type equal to its button count. Alerts with buttons are shown
 * from the front of the queue when no alert is on screen.
 */
using UnityEngine;

public class GUIController_AlertPop :GUIController_Alert {

	public override void SetError(string _title ,string _content, float _time, string _complete)
	{
		// The type is added before the base call so all five lists grow together; timed alerts are
		// queued here but not instantiated.
		SetType(0);
		base.SetError(_title,_content,_time,_complete);
	}
	
	public override void SetError(string _title ,string _content, string _btn1Label,string _btn1Func)
	{
		SetType(1);
		base.SetError(_title,_content,_btn1Label,_btn1Func);
		// A new instance, labelled from the front of the queue, is made only while no alert is shown.
		if(alert == null){SetInstance(1);}
	}
	
	public override void SetError(string _title ,string _content, string _btn1Label,string _btn1Func,string _btn2Label,string _btn2Func)
	{
		SetType(2);
		base.SetError(_title,_content,_btn1Label,_btn1Func,_btn2Label,_btn2Func);
		if(alert == null){SetInstance(2);}
	}
	
	protected override void OpenAlert()
	{
		base.OpenAlert();
	}
	
	protected override void CloseAlert(string _oncomplete)
	{
		base.CloseAlert(_oncomplete);
	}

	/// <summary>
	/// Creates the prefab for _count, then gives its alert component the first queued text, buttons
	/// and events, with this object as the receiver of its events.
	/// </summary>
	protected void SetInstance(int _count)
	{
		if(alert == null){
			switch(_count)
			{
			case 0:	AlertInstance(0);break;
			case 1:	AlertInstance(1);break;
			case 2:	AlertInstance(2);break;
			}
			alertManager = alert.GetComponent<GUIParts_Alert>();
			alertManager.SetAlert(alertText[0],gameObject,alertButton[0],alertEvent[0]);
			}
	}
}
