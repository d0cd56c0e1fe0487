/*
 * Relays an object to the spawned AR image target root and all its children as one of three Unity
 * messages: download complete, play, or change of contents.
 */
using UnityEngine;
using Ionic.Zip;

public class CBroadcastMessageObject : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void sendMessageImageTarget( object paramObject )
	{
		// The clone must exist and be active when this is called; DontRequireReceiver lets
		// children without the handler ignore the message.
		GameObject target = GameObject.Find("ARImageTargetRoot(Clone)");
		target.BroadcastMessage("onEventDownloadCompleteContents", paramObject, SendMessageOptions.DontRequireReceiver);
	}

	public void sendMessageImageTargetPlay( object paramObject )
	{
		GameObject target = GameObject.Find("ARImageTargetRoot(Clone)");
		target.BroadcastMessage("onPlayEvent", paramObject, SendMessageOptions.DontRequireReceiver);
	}

	public void sendMessageImageTargetChangeContents( object paramObject )
	{
		GameObject target = GameObject.Find("ARImageTargetRoot(Clone)");
		target.BroadcastMessage("onChangeEvent", paramObject, SendMessageOptions.DontRequireReceiver);
	}

}
