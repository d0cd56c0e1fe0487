// Stand-in for the Unity engine (UnityEngine): AndroidJavaClass/AndroidJavaObject, the bridge to
// Java on an Android device. The Java side (the player's activity and the app's plug-in) is the
// device's part: the plug-in's getUrlScheme answers the link the app was opened with, taken from
// the setting ARV_URL_SCHEME (empty when unset).
using System;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		public string className { get; private set; }
		public AndroidJavaObject(string className) { this.className = className; }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }

		public T GetStatic<T>(string fieldName)
		{
			if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity")
				return (T)(object)new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");
			throw new Exception("java.lang.NoSuchFieldError: " + className + "." + fieldName);
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			if (className == "plugin.ARViewerPlugin.ARViewerPlugin" && methodName == "getUrlScheme")
				return (T)(object)(Environment.GetEnvironmentVariable("ARV_URL_SCHEME") ?? string.Empty);
			throw new Exception("java.lang.NoSuchMethodError: " + className + "." + methodName);
		}
	}
}
