// Stand-in for the Unity engine (UnityEngine): the static services and value types that the
// project calls. Paths come from settings (environment variables) with defaults under the working
// folder; what a device would do (open a URL, play a movie full screen, quit) is printed.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("[warning] " + message); }
		public static void LogError(object message) { Console.WriteLine("[error] " + message); }
		public static void LogException(Exception e) { Console.WriteLine("[exception] " + e); }
	}

	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android, LinuxPlayer }

	public static class Application
	{
		static string Setting(string name, string fallback)
		{
			string value = Environment.GetEnvironmentVariable(name);
			return Path.GetFullPath(string.IsNullOrEmpty(value) ? fallback : value);
		}
		/// <summary>ARV_PERSISTENT_DATA_PATH, default ./PersistentData.</summary>
		public static string persistentDataPath { get { return Directory.CreateDirectory(Setting("ARV_PERSISTENT_DATA_PATH", "PersistentData")).FullName; } }
		/// <summary>ARV_STREAMING_ASSETS_PATH, default ./Assets/StreamingAssets.</summary>
		public static string streamingAssetsPath { get { return Setting("ARV_STREAMING_ASSETS_PATH", Path.Combine("Assets", "StreamingAssets")); } }
		/// <summary>ARV_DATA_PATH, default ./Assets (where Resources/ lies).</summary>
		public static string dataPath { get { return Setting("ARV_DATA_PATH", "Assets"); } }
		/// <summary>
		/// The platform is fixed at LinuxPlayer here, whatever the host runs on, while Unity
		/// reports the platform the player actually runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

		public static void LoadLevel(string name) { Engine.PendingScene = name; }
		/// <summary>
		/// Only prints the URL; Unity hands it to the device to open.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("[device] open URL " + url); }
		/// <summary>
		/// Prints and sets Engine.QuitRequested, then returns; Unity closes the player instead.
		/// </summary>
		public static void Quit() { Console.WriteLine("[device] quit"); Engine.QuitRequested = true; }
	}

	public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }
	public enum FullScreenMovieScalingMode { None, AspectFit, AspectFill, Fill }

	public static class Handheld
	{
		/// <summary>The device's player: the movie is a StreamingAssets file.</summary>
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
		{
			// Nothing plays here: the file is only checked for and the call printed, while Unity's
			// player shows the movie on the device.
			string file = Path.Combine(Application.streamingAssetsPath, path);
			if (!File.Exists(file)) { Console.WriteLine("[device] movie not found: " + file); return false; }
			Console.WriteLine("[device] play full screen movie " + file + " (" + controlMode + ", " + scalingMode + ")");
			return true;
		}
	}

	public static class Time
	{
		static readonly Stopwatch clock = Stopwatch.StartNew();
		/// <summary>
		/// Plain writable fields that Engine.Frame advances by fixed steps of 1/30 s, not by real
		/// time; Unity's are read-only properties.
		/// </summary>
		public static float time;
		public static float deltaTime;
		public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 640 by 960 that any code may overwrite, where Unity's are read-only values taken
		/// from the device's display.
		/// </summary>
		public static int width = 640;
		public static int height = 960;
	}

	public static class Mathf
	{
		public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
		public static float Round(float f) { return (float)Math.Round(f); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		public static int Range(int min, int max) { lock (random) return max <= min ? min : random.Next(min, max); }
		public static float Range(float min, float max) { lock (random) return min + (float)random.NextDouble() * (max - min); }
	}

	public static class Resources
	{
		/// <summary>Reads Assets/Resources/name.prefab: one component type name a line.</summary>
		public static Object Load(string name)
		{
			string file = Path.Combine(Path.Combine(Application.dataPath, "Resources"), name + ".prefab");
			if (!File.Exists(file)) return null;
			return Prefab.Read(file, Path.GetFileName(name));
		}
		/// <summary>
		/// Empty here; Unity frees the assets nothing refers to any more and returns an
		/// AsyncOperation.
		/// </summary>
		public static void UnloadUnusedAssets() { }
	}

	/// <summary>The plain-text prefab files of this project (not Unity's format): one component type
	/// a line, optionally followed by inspector values as field=value (an array: values split by ',').
	/// A line `child <Name>` makes a child object; the lines indented below it are its components and
	/// children. A value for a GameObject or component field is a child's path from the root
	/// (`Button1/Label`), the component of the field's type on it; a Material value is a shader
	/// name, a Texture value names missing art (a blank placeholder texture).</summary>
	public static class Prefab
	{
		public static GameObject Read(string file, string name)
		{
			var root = new GameObject(name, true);
			var owners = new List<KeyValuePair<int, GameObject>> { new KeyValuePair<int, GameObject>(-1, root) };
			var references = new List<KeyValuePair<Component, string>>();
			foreach (string line in File.ReadAllLines(file).Where(l => l.Trim().Length > 0 && !l.Trim().StartsWith("#")))
			{
				int indent = line.Length - line.TrimStart().Length;
				while (owners[owners.Count - 1].Key >= indent) owners.RemoveAt(owners.Count - 1);
				GameObject owner = owners[owners.Count - 1].Value;
				string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (words[0] == "child")
				{
					var child = new GameObject(words[1], true);
					child.transform.SetParentQuiet(owner.transform);
					owners.Add(new KeyValuePair<int, GameObject>(indent, child));
					continue;
				}
				Component c = owner.AddComponentQuiet(FindType(words[0]));
				foreach (string pair in words.Skip(1))
				{
					string[] kv = pair.Split(new[] { '=' }, 2);
					var field = c.GetType().GetField(kv[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					Type element = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
					if (element == typeof(GameObject) || typeof(Component).IsAssignableFrom(element)) references.Add(new KeyValuePair<Component, string>(c, pair));
					else field.SetValue(c, Value(field.FieldType, kv[1]));
				}
			}
			foreach (var r in references)
			{
				string[] kv = r.Value.Split(new[] { '=' }, 2);
				var field = r.Key.GetType().GetField(kv[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				field.SetValue(r.Key, Reference(root, field.FieldType, kv[1]));
			}
			return root;
		}

		static object Reference(GameObject root, Type type, string text)
		{
			if (type.IsArray)
			{
				string[] items = text.Split(',');
				Array array = Array.CreateInstance(type.GetElementType(), items.Length);
				for (int i = 0; i < items.Length; i++) array.SetValue(Reference(root, type.GetElementType(), items[i]), i);
				return array;
			}
			GameObject go = root.transform.Find(text).gameObject;
			return type == typeof(GameObject) ? (object)go : go.GetComponent(type);
		}

		static object Value(Type type, string text)
		{
			if (type.IsArray)
			{
				string[] items = text.Split(',');
				Array array = Array.CreateInstance(type.GetElementType(), items.Length);
				for (int i = 0; i < items.Length; i++) array.SetValue(Value(type.GetElementType(), items[i]), i);
				return array;
			}
			if (type == typeof(Shader)) return Shader.Find(text);
			if (type == typeof(Material)) return new Material(Shader.Find(text));
			if (typeof(Texture).IsAssignableFrom(type)) return new Texture2D { name = text };
			return Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
		}

		public static Type FindType(string typeName)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = assembly.GetType(typeName) ?? assembly.GetType("UnityEngine." + typeName);
				if (t != null) return t;
			}
			throw new TypeLoadException("no component type " + typeName);
		}
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() { return "(" + x + ", " + y + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		/// <summary>
		/// Compares each component exactly, while Unity's == treats vectors closer than a tiny
		/// distance as equal.
		/// </summary>
		public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public override bool Equals(object o) { return o is Vector3 && this == (Vector3)o; }
		public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode(); }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Bounds
	{
		public Vector3 center, size;
		public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
	}

	/// <summary>A curve through its keys, evaluated between them along straight lines.</summary>
	public class AnimationCurve
	{
		readonly List<Vector2> keys = new List<Vector2>();

		public int AddKey(float time, float value)
		{
			int i = keys.FindIndex(k => k.x > time);
			if (i < 0) i = keys.Count;
			keys.Insert(i, new Vector2(time, value));
			return i;
		}

		/// <summary>
		/// Unity evaluates between keys along their tangents (smooth by default from AddKey), so
		/// values inside a span differ from this straight line; with the tweener's keys (0,0) and
		/// (1,1), 0.25 gives 0.25 here but not in general in Unity.
		/// </summary>
		public float Evaluate(float time)
		{
			if (keys.Count == 0) return 0f;
			if (time <= keys[0].x) return keys[0].y;
			for (int i = 1; i < keys.Count; i++)
				if (time <= keys[i].x)
					return keys[i - 1].y + (keys[i].y - keys[i - 1].y) * (time - keys[i - 1].x) / (keys[i].x - keys[i - 1].x);
			return keys[keys.Count - 1].y;
		}
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static float Dot(Vector4 a, Vector4 b) { return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w; }
	}

	/// <summary>A rotation, kept as its Euler angles.</summary>
	public struct Quaternion
	{
		Vector3 angles;
		public static Quaternion identity { get { return new Quaternion(); } }
		public static Quaternion Euler(Vector3 euler) { return new Quaternion { angles = euler }; }
		public Vector3 eulerAngles { get { return angles; } set { angles = value; } }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b) : this(r, g, b, 1f) { }
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static implicit operator Vector4(Color c) { return new Vector4(c.r, c.g, c.b, c.a); }
		public override string ToString() { return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")"; }
	}
}
