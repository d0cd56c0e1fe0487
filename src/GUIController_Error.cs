/*
 * Base for error dialogs with zero, one or two buttons. Subclasses override OpenError and
 * CloseError. They call ErrorInstance with the button count to add the matching prefab and a
 * screen-sized shade under ePanel, and call ErrorDestory to remove both. The header, pop and
 * event-name fields are left for subclasses to fill.
 */
using UnityEngine;
using System.Collections;

public class GUIController_Error : MonoBehaviour {
	public GameObject ePanel;
	public GameObject ePrefab0;
	public GameObject ePrefab1;
	public GameObject ePrefab2;
	public GameObject eShade;

	protected GameObject panel;
	protected GameObject error;
	protected GameObject shade;
	protected GUIParts_ErrorHeader0 headerManager0;
	protected GUIParts_ErrorHeader1 headerManager1;
	protected GUIParts_ErrorHeader2 headerManager2;
	protected GUIParts_ErrorPop0 popManager0;
	protected GUIParts_ErrorPop1 popManager1;
	protected GUIParts_ErrorPop2 popManager2;

	protected string EventBtn0Complete;
	protected string EventBtn1Complete;
	protected string EventBtn2Complete1;
	protected string EventBtn2Complete2;
	
	protected bool isAnime;

	protected virtual void OpenError()
	{
	}

	protected virtual void CloseError(string _oncomplete)
	{
	}

	/// <summary>
	/// A count outside 0 to 2, or a missing prefab, leaves error as it was; a new shade is still
	/// made on each call when eShade is set.
	/// </summary>
	protected virtual void ErrorInstance(int btnCount)
	{
		switch(btnCount)
		{
		case 0:	if(ePrefab0){error = NGUITools.AddChild(ePanel, ePrefab0);}break;
		case 1:	if(ePrefab1){error = NGUITools.AddChild(ePanel, ePrefab1);}break;
		case 2:	if(ePrefab2){error = NGUITools.AddChild(ePanel, ePrefab2);}break;
		}

		if(eShade != null){
			shade = NGUITools.AddChild(ePanel, eShade);
			shade.transform.localPosition = Vector3.zero;
			shade.transform.localScale = new Vector3(Screen.width,Screen.height,0);
		}
	}

	protected virtual void ErrorDestory()
	{
		while(isAnime){
			StartCoroutine("ErrorDestoryWait");
		}
		// Destroy removes the objects at the end of the frame, but the fields are cleared at once.
		Destroy(error);
		Destroy(shade);
		error = null;
		shade = null;
	}

	private IEnumerator ErrorDestoryWait()
	{
		Debug.LogWarning("ErrorDestoryWait");
		yield return 0;
	}
}
