/*
 * Shows a progress fraction as a three-digit counter on three panels, picking each panel's texture
 * by its digit.
 */
using UnityEngine;

public class GUIParts_ARProgressCount : GUIParts_ARProgress {
	/// <summary>
	/// panel[0], panel[1] and panel[2] show the first, second and third digit; texture[n] is used
	/// for digit n, so it needs ten entries.
	/// </summary>
	public GameObject[] 		panel;
	public Texture2D[]			texture;
	public float				progress;
	public string				progressStr;

	public GUIParts_ARProgressCount()
	{
	}

	public void SetProgress(float _progress)
	{
		// Scales to a percentage and pads to three digits, e.g. 0.456 becomes 46 and "046", and
		// 1.0 becomes "100"; only the first three characters are used.
		progress = Mathf.Round(_progress * 100f);
		progressStr = progress.ToString("000");
		Debug.Log("["+progress.ToString("000").Length+"]");
		SetTexture3(progressStr[0].ToString());
		SetTexture2(progressStr[1].ToString());
		SetTexture1(progressStr[2].ToString());
	}

	/// <summary>
	/// First (hundreds) digit: panel[0] keeps whatever it showed on 0 and gets texture[1] for any
	/// other character.
	/// </summary>
	private void SetTexture3(string _str)
	{
		switch(_str)
		{
			case "0":
			break;
			
			default:
				panel[0].renderer.material.mainTexture = texture[1];
			break;
		}
	}

	/// <summary>
	/// Second digit: panel[1] gets texture[digit], including texture[0] for 0.
	/// </summary>
	private void SetTexture2(string _str)
	{
		switch(_str)
		{
			case "0":
				panel[1].renderer.material.mainTexture = texture[0];
			break;
			
			case "1":
				panel[1].renderer.material.mainTexture = texture[1];
			break;
			
			case "2":
				panel[1].renderer.material.mainTexture = texture[2];
			break;
			
			case "3":
				panel[1].renderer.material.mainTexture = texture[3];
			break;
			
			case "4":
				panel[1].renderer.material.mainTexture = texture[4];
			break;
			
			case "5":
				panel[1].renderer.material.mainTexture = texture[5];
			break;
			
			case "6":
				panel[1].renderer.material.mainTexture = texture[6];
			break;
			
			case "7":
				panel[1].renderer.material.mainTexture = texture[7];
			break;
			
			case "8":
				panel[1].renderer.material.mainTexture = texture[8];
			break;
			
			case "9":
				panel[1].renderer.material.mainTexture = texture[9];
			break;
		}
	}

	/// <summary>
	/// Last digit: panel[2] takes texture[digit]; for "046" that is texture[6].
	/// </summary>
	private void SetTexture1(string _str)
	{
		switch(_str)
		{
			// The hundreds panel alone keeps its old sprite on zero.
			case "0":
				panel[2].renderer.material.mainTexture = texture[0];
			break;
			
			case "1":
				panel[2].renderer.material.mainTexture = texture[1];
			break;
			
			case "2":
				panel[2].renderer.material.mainTexture = texture[2];
			break;
			
			case "3":
				panel[2].renderer.material.mainTexture = texture[3];
			break;
			
			case "4":
				panel[2].renderer.material.mainTexture = texture[4];
			break;
			
			case "5":
				panel[2].renderer.material.mainTexture = texture[5];
			break;
			
			case "6":
				panel[2].renderer.material.mainTexture = texture[6];
			break;
			
			case "7":
				panel[2].renderer.material.mainTexture = texture[7];
			break;
			
			case "8":
				panel[2].renderer.material.mainTexture = texture[8];
			break;
			
			case "9":
				panel[2].renderer.material.mainTexture = texture[9];
			break;
		}
	}
}
