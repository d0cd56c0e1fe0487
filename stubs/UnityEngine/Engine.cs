// Stand-in for the Unity engine (UnityEngine): the player loop. Not part of Unity's API; the host
// (host/) and the tests drive it. It keeps the live objects, runs Awake/Start/Update and steps
// coroutines once a frame, destroys at the end of a frame and loads the scene that
// Application.LoadLevel asked for through SceneBuilder, which the host supplies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly List<GameObject> live = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<float, Action>> timers = new List<KeyValuePair<float, Action>>();

		/// <summary>Builds the named scene's objects (the host's part, as Unity reads a scene file).</summary>
		public static Action<string> SceneBuilder;
		public static string LoadedScene { get; private set; }
		public static string PendingScene { get; internal set; }
		public static int FrameCount { get; private set; }
		public const float FrameTime = 1f / 30f;
		public static bool QuitRequested { get; internal set; }

		internal static void Register(GameObject go) { live.Add(go); }
		internal static void Unregister(GameObject go) { live.Remove(go); }

		/// <summary>Unloads every object not kept with DontDestroyOnLoad and builds the scene.</summary>
		public static void LoadScene(string sceneName)
		{
			PendingScene = null;
			foreach (GameObject go in live.ToList())
				if (!go.destroyed && go.transform.parent == null && !go.keepOnLoad) DestroyNow(go);
			LoadedScene = sceneName;
			Debug.Log("[engine] scene " + sceneName + " loaded");
			if (SceneBuilder != null) SceneBuilder(sceneName);
		}

		/// <summary>One frame: Start for new behaviours, Update, coroutines, timers, then a pending scene load.</summary>
		public static void Frame()
		{
			FrameCount++;
			// Time moves by exactly 1/30 s a frame, whatever the wall clock does, so 30 frames
			// make one second of Time.time; in Unity deltaTime is the real time the last frame
			// took.
			Time.time += FrameTime;
			Time.deltaTime = FrameTime;
			foreach (MonoBehaviour m in Behaviours())
				if (!m.started && m.awoken && m.enabled && m.gameObject.activeInHierarchy)
				{
					m.started = true;
					Invoke(m, "Start", null);
				}
			foreach (MonoBehaviour m in Behaviours())
				if (m.started && m.enabled && m.gameObject.activeInHierarchy && !m.destroyed) Invoke(m, "Update", null);
			foreach (Coroutine c in coroutines.ToList()) Step(c);
			foreach (var t in timers.ToList())
				if (t.Key <= Time.time) { timers.Remove(t); t.Value(); }
			foreach (var d in destroyQueue.ToList())
				if (d.Key <= Time.time) { destroyQueue.Remove(d); DestroyNow(d.Value); }
			if (PendingScene != null) LoadScene(PendingScene);
		}

		public static void Frames(int count) { for (int i = 0; i < count; i++) Frame(); }

		static List<MonoBehaviour> Behaviours()
		{
			return live.Where(g => !g.destroyed).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		}

		/// <summary>Sends an engine message (OnApplicationPause, OnApplicationFocus…) to every behaviour.</summary>
		public static void Broadcast(string methodName, object value)
		{
			foreach (MonoBehaviour m in Behaviours()) if (!m.destroyed) Invoke(m, methodName, value);
		}

		internal static GameObject Find(string name)
		{
			if (name.StartsWith("/")) name = name.Substring(1);
			string[] parts = name.Split('/');
			foreach (GameObject go in live.ToList())
			{
				if (go.destroyed || !go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
				if (parts.Length == 1) return go;
				Transform p = go.transform.parent;
				bool ok = true;
				for (int i = parts.Length - 2; i >= 0 && ok; i--, p = p == null ? null : p.parent)
					ok = p != null && p.gameObject.name == parts[i];
				if (ok) return go;
			}
			return null;
		}

		internal static void Wake(Component c)
		{
			var m = c as MonoBehaviour;
			if (m == null || m.awoken || !m.gameObject.activeInHierarchy) return;
			m.awoken = true;
			Invoke(m, "Awake", null);
			if (m.enabled && !m.destroyed) Invoke(m, "OnEnable", null);
		}

		internal static void WakeTree(GameObject go)
		{
			foreach (Component c in go.components.ToList()) Wake(c);
			foreach (Transform child in go.transform)
				if (child.gameObject.activeSelfFlag) WakeTree(child.gameObject);
		}

		internal static MethodInfo FindMethod(Type type, string methodName, object value)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				MethodInfo found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == methodName && m.GetParameters().Length <= 1)
					.OrderBy(m => value == null ? m.GetParameters().Length : -m.GetParameters().Length)
					.FirstOrDefault();
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>Calls a message method by name, as Unity does; false when there is none.</summary>
		internal static bool Invoke(Component target, string methodName, object value)
		{
			MethodInfo m = FindMethod(target.GetType(), methodName, value);
			if (m == null) return false;
			object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
			try
			{
				object result = m.Invoke(target, args);
				if (result is IEnumerator && target is MonoBehaviour) StartCoroutine((MonoBehaviour)target, (IEnumerator)result, methodName);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			return true;
		}

		internal static void InvokeLater(MonoBehaviour target, string methodName, float delay)
		{
			timers.Add(new KeyValuePair<float, Action>(Time.time + delay, () => { if (!target.destroyed) Invoke(target, methodName, null); }));
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			var c = new Coroutine { owner = owner, methodName = methodName };
			c.stack.Push(routine);
			coroutines.Add(c);
			Step(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner, string methodName)
		{
			foreach (Coroutine c in coroutines.Where(c => c.owner == owner && (methodName == null || c.methodName == methodName)).ToList())
				Finish(c);
		}

		static void Finish(Coroutine c) { c.done = true; coroutines.Remove(c); }

		static bool Waiting(object w)
		{
			if (w is WaitForSeconds) return ((WaitForSeconds)w).until > Time.time;
			if (w is WWW) return !((WWW)w).isDone;
			if (w is Coroutine) return !((Coroutine)w).done;
			return false;
		}

		static void Step(Coroutine c)
		{
			if (c.done) return;
			if (c.waitingOn != null && Waiting(c.waitingOn)) return;
			c.waitingOn = null;
			while (c.stack.Count > 0)
			{
				// Only a destroyed owner ends a coroutine here; Unity also stops an object's
				// coroutines when its object is deactivated, so a coroutine that keeps running
				// here while its object is inactive would stop in Unity.
				if (ReferenceEquals(c.owner, null) || c.owner.destroyed) { Finish(c); return; }
				IEnumerator top = c.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); Finish(c); return; }
				if (!more) { c.stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator) { c.stack.Push((IEnumerator)y); continue; }
				if (y is WaitForSeconds) ((WaitForSeconds)y).until = Time.time + ((WaitForSeconds)y).seconds;
				c.waitingOn = y;
				return;
			}
			Finish(c);
		}

		static readonly List<KeyValuePair<float, Object>> destroyQueue = new List<KeyValuePair<float, Object>>();

		internal static void DestroyLater(Object obj, float delay)
		{
			destroyQueue.Add(new KeyValuePair<float, Object>(Time.time + delay, obj));
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			obj.OnDestroyed();
			obj.destroyed = true;
			foreach (Coroutine c in coroutines.Where(c => c.owner == obj || (obj is GameObject && c.owner.gameObject == obj)).ToList()) Finish(c);
		}

		/// <summary>Instantiate: copies the object tree, components with their fields (references into the
		/// tree pointed at the copies, as Unity does), then wakes it.</summary>
		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var copies = new Dictionary<Object, Object>();
			GameObject copy = CloneTree(source, null, copies);
			foreach (Object o in copies.Values.ToList()) if (o is Component) Remap((Component)o, copies);
			copy.name = source.name + "(Clone)";
			if (position.HasValue) copy.transform.localPosition = position.Value;
			if (rotation.HasValue) copy.transform.localRotation = rotation.Value;
			if (copy.activeInHierarchy) WakeTree(copy);
			if (original is GameObject) return copy;
			return copy.GetComponent(original.GetType());
		}

		static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> copies)
		{
			var copy = new GameObject(source.name);
			copies[source] = copy;
			copies[source.transform] = copy.transform;
			copy.activeSelfFlag = source.activeSelfFlag;
			copy.layer = source.layer;
			copy.tag = source.tag;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localScale = source.transform.localScale;
			copy.transform.localEulerAngles = source.transform.localEulerAngles;
			copy.transform.SetParentQuiet(parent);
			foreach (Component c in source.components.Skip(1).ToList())
			{
				Component n = copy.AddComponentQuiet(c.GetType());
				copies[c] = n;
				// Every field is copied as it stands, private and unserialised ones too, and
				// lists, class references and arrays of non-Object elements stay shared with the
				// original; Unity's Instantiate copies only serialised fields, giving the copy its
				// own copies of them.
				for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						f.SetValue(n, f.GetValue(c));
			}
			foreach (Transform child in source.transform) CloneTree(child.gameObject, copy.transform, copies);
			return copy;
		}

		static void Remap(Component c, Dictionary<Object, Object> copies)
		{
			for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = f.GetValue(c);
					Object copy;
					if (value is Object && copies.TryGetValue((Object)value, out copy)) f.SetValue(c, copy);
					var array = value as Array;
					if (array == null || !typeof(Object).IsAssignableFrom(f.FieldType.GetElementType())) continue;
					Array mapped = (Array)array.Clone();
					for (int i = 0; i < array.Length; i++)
						if (array.GetValue(i) is Object && copies.TryGetValue((Object)array.GetValue(i), out copy)) mapped.SetValue(copy, i);
					f.SetValue(c, mapped);
				}
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		internal float until;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
