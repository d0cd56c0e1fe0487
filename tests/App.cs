using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Launches the program as the host does, on a fresh data folder, and reads what it printed.</summary>
public static class App
{
	public static readonly string Root = FindRoot();
	static StringWriter output = new StringWriter();

	static string FindRoot()
	{
		string dir = AppDomain.CurrentDomain.BaseDirectory;
		while (!File.Exists(Path.Combine(dir, "Assembly-CSharp.csproj"))) dir = Path.GetDirectoryName(dir);
		return dir;
	}

	public static string DataPath { get { return Environment.GetEnvironmentVariable("ARV_PERSISTENT_DATA_PATH"); } }

	/// <summary>A new process on a new device: empty data folder, nothing checked yet.</summary>
	public static void NewDevice()
	{
		string data = Path.Combine(Path.GetTempPath(), "arv-test-" + Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("ARV_PERSISTENT_DATA_PATH", data);
		Environment.SetEnvironmentVariable("ARV_STREAMING_ASSETS_PATH", Path.Combine(Root, "Assets", "StreamingAssets"));
		Environment.SetEnvironmentVariable("ARV_DATA_PATH", Path.Combine(Root, "Assets"));
		NewProcess();
	}

	/// <summary>A new process on the same device: the static first-run check runs again.</summary>
	public static void NewProcess()
	{
		typeof(db_cl_base).GetField("g_checkDatabaseFlg", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
		GUISceneManager.Instance.NextProcess = "CTopWindow";
		ARCamera.Reset();
		output = new StringWriter();
		Console.SetOut(output);
	}

	public static void Launch()
	{
		Engine.SceneBuilder = Program.BuildScene;
		Engine.LoadScene("Top");
		Engine.Frames(3);
	}

	/// <summary>Runs a host command and the frames after it.</summary>
	public static void Do(string command, int frames = 3)
	{
		Program.Command(command);
		Engine.Frames(frames);
	}

	/// <summary>Runs frames until the condition holds (loads finish on their own threads).</summary>
	public static bool FramesUntil(Func<bool> condition)
	{
		var clock = System.Diagnostics.Stopwatch.StartNew();
		while (!condition())
		{
			if (clock.Elapsed.TotalSeconds > 10) return false;
			Engine.Frame();
			System.Threading.Thread.Sleep(1);
		}
		return true;
	}

	/// <summary>Top, then a service's Start screen, then the AR camera.</summary>
	public static void OpenCamera(string topButton)
	{
		Launch();
		Do("tap " + topButton);
		Do("tap OnTouch_Start_ArCamera");
	}

	public static T Hub<T>() where T : Component { return GameObject.Find("GUIManager").GetComponent<T>(); }

	/// <summary>What was printed since the last call.</summary>
	public static string Printed()
	{
		string s = output.ToString();
		output.GetStringBuilder().Clear();
		return s;
	}

	/// <summary>Runs SQL on the app's database, as the program opens it.</summary>
	public static DataTable Sql(string sql)
	{
		var db = new db_cl_base();
		db.OpenDB();
		try { return db.ExecuteQuery(sql); }
		finally { db.CloseDB(); }
	}
}
