// Stand-in for the AR SDK and its camera (a device). DataSet reads the target names of a sensing
// .xml (each <ImageTarget name="..."/>); the camera, once started, reports a registered target
// found or lost when the host says so (ARCamera.Found/Lost), to the handlers registered for it.
// The last four types are the SDK types that ICloudRecoEventHandler and IEditor*Behaviour name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using UnityEngine;

public class DataSet
{
	public string Path { get; private set; }
	public List<string> TargetNames { get; private set; }

	public static DataSet Load(string xmlPath)
	{
		XDocument doc = XDocument.Load(xmlPath);
		return new DataSet
		{
			Path = xmlPath,
			TargetNames = doc.Descendants("ImageTarget").Select(e => (string)e.Attribute("name")).ToList()
		};
	}
}

public static class ARCamera
{
	class Target { public GameObject gameObject; public Action onFound, onLost; }
	static readonly Dictionary<string, Target> targets = new Dictionary<string, Target>();

	public static bool Started { get; private set; }

	public static void RegisterTarget(string targetName, GameObject gameObject, Action onFound, Action onLost)
	{
		targets[targetName] = new Target { gameObject = gameObject, onFound = onFound, onLost = onLost };
	}

	public static void Start()
	{
		Started = true;
		foreach (string gone in targets.Where(t => t.Value.gameObject == null).Select(t => t.Key).ToList()) targets.Remove(gone);
		Debug.Log("[camera] started, " + targets.Count + " targets");
	}

	public static bool Found(string targetName) { return Report(targetName, true); }
	public static bool Lost(string targetName) { return Report(targetName, false); }

	static bool Report(string targetName, bool found)
	{
		Target t;
		if (!Started || !targets.TryGetValue(targetName, out t) || t.gameObject == null)
		{
			Debug.Log("[camera] no live target " + targetName);
			return false;
		}
		Debug.Log("[camera] target " + targetName + (found ? " found" : " lost"));
		try { (found ? t.onFound : t.onLost)(); }
		catch (Exception e) { Debug.LogException(e); }
		return true;
	}

	/// <summary>Forgets the targets and stops, as when the AR scene is left.</summary>
	public static void Reset()
	{
		targets.Clear();
		Started = false;
	}
}

public class TargetFinder
{
	public enum InitState { INIT_DEFAULT, INIT_SUCCESS, INIT_ERROR_NO_NETWORK_CONNECTION }
	public enum UpdateState { UPDATE_NO_MATCH, UPDATE_NO_REQUEST, UPDATE_ERROR_NO_NETWORK_CONNECTION }
	public struct TargetSearchResult { public string TargetName; public string UniqueTargetId; }
}

public interface IEditorTrackableBehaviour { }

public class Marker { }

public class MultiTarget { }
