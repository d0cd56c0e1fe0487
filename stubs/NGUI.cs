// Stand-in for NGUI, the Unity UI plug-in the project's scenes use: the members that the project
// calls, over the Unity stand-in's object model.
using UnityEngine;

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		go.SetActive(state);
		Debug.Log("[ui] " + go.name + (state ? " shown" : " hidden"));
	}
}
