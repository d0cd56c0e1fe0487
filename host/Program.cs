// The start: does Unity's part and no more. It loads scene Top, runs frames, and reads commands
// from standard input (see README): tap <Method>, found <target>, lost <target>, pause, focus, quit.
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
	const int FramesPerCommand = 30;

	/// <summary>Frames at the device's pace, so that loads on other threads can finish meanwhile.</summary>
	static void RunFrames()
	{
		for (int i = 0; i < FramesPerCommand && !Engine.QuitRequested; i++)
		{
			Engine.Frame();
			System.Threading.Thread.Sleep((int)(Engine.FrameTime * 1000));
		}
	}

	public static int Main()
	{
		Engine.SceneBuilder = BuildScene;
		Engine.LoadScene("Top");
		RunFrames();
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0) continue;
			Console.WriteLine("> " + line);
			if (line == "quit") break;
			Command(line);
			RunFrames();
		}
		return 0;
	}

	/// <summary>A scene: its root object GUIManager holding GUIManager_(scene), with one child object
	/// for each GameObject field that the inspector would set.</summary>
	public static void BuildScene(string sceneName)
	{
		Type hub = Type.GetType("GUIManager_" + sceneName + ", Assembly-CSharp");
		if (hub == null)
		{
			Console.WriteLine("[host] no scene " + sceneName);
			return;
		}
		var root = new GameObject("GUIManager");
		root.SetActive(false);
		Component manager = root.AddComponent(hub);
		foreach (FieldInfo field in hub.GetFields(BindingFlags.Instance | BindingFlags.Public))
			if (field.FieldType == typeof(GameObject))
			{
				var child = new GameObject(field.Name);
				child.transform.parent = root.transform;
				field.SetValue(manager, child);
			}
		root.SetActive(true);
	}

	/// <summary>One input line: a tap on a button, the camera, or the OS.</summary>
	public static void Command(string line)
	{
		string[] words = line.Split(new[] { ' ' }, 2);
		string argument = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
			case "tap":
				GameObject manager = GameObject.Find("GUIManager");
				if (manager == null) Console.WriteLine("[host] no GUIManager in this scene");
				else manager.SendMessage(argument);
				break;
			case "found": ARCamera.Found(argument); break;
			case "lost": ARCamera.Lost(argument); break;
			case "pause":
				Engine.Broadcast("OnApplicationFocus", false);
				Engine.Broadcast("OnApplicationPause", true);
				break;
			case "focus":
				Engine.Broadcast("OnApplicationPause", false);
				Engine.Broadcast("OnApplicationFocus", true);
				break;
			default:
				Console.WriteLine("[host] commands: tap <Method>, found <target>, lost <target>, pause, focus, quit");
				break;
		}
	}
}
