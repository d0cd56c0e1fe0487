/*
 * Base for progress widgets: sets an optional title label and slider value, skipping either when
 * unassigned.
 */
using UnityEngine;

public class GUIParts_Anime : MonoBehaviour {
	public GameObject			guiManager;
	public UISlider				slider;
	public UILabel				title;
	
	void Start () {
		guiManager = GameObject.Find("GUIManager");
	}

	public void SetTitle(string _title)
	{
		if( title == null )
		{
			return;
		}
		// An empty or "-" title keeps the current text.
		if( _title.Equals(string.Empty) || _title.Equals("-") )
		{
			return;
		}
		title.text = _title;
	}

	public void SetProgress(float _p)
	{
		if( slider == null )
		{
			return;
		}
		slider.sliderValue = _p;
	}
}
