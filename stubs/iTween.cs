// Stand-in for iTween, the tween library: MoveTo, ScaleTo and RotateAdd with the arguments the
// project passes (x/y/z, scale, time, delay, easetype, islocal, looptype, oncomplete,
// oncompletetarget, oncompleteparams). Each tween is a component on its object, driven by the frame
// loop on frame time: after delay it starts from the object's current value (stopping a running
// tween of the same kind there), eases to the end value over time (1 s when not given), sets the
// end value exactly, removes itself and sends oncomplete; a loop starts over instead.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { easeOutExpo, easeOutElastic, linear }
	public enum LoopType { none, loop }

	string type;
	Hashtable args;
	float delay, time = 1f, elapsed;
	bool isLocal, isRunning;
	EaseType easeType = EaseType.easeOutExpo;
	LoopType loopType = LoopType.none;
	Vector3 from, to;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable(args.Length / 2);
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, "move"); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, "scale"); }
	public static void RotateAdd(GameObject target, Hashtable args) { Launch(target, args, "rotateadd"); }

	static void Launch(GameObject target, Hashtable args, string type)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.type = type;
		tween.args = args;
		if (args.Contains("time")) tween.time = Convert.ToSingle(args["time"]);
		if (args.Contains("delay")) tween.delay = Convert.ToSingle(args["delay"]);
		if (args.Contains("easetype")) tween.easeType = (EaseType)args["easetype"];
		if (args.Contains("looptype")) tween.loopType = (LoopType)args["looptype"];
		if (args.Contains("islocal")) tween.isLocal = (bool)args["islocal"];
	}

	void TweenStart()
	{
		foreach (iTween other in GetComponents<iTween>())
			if (other != this && other.isRunning && other.type == type) { other.enabled = false; Destroy(other); }
		isRunning = true;
		from = Current();
		to = type == "scale" && args.Contains("scale") ? (Vector3)args["scale"] : type == "rotateadd" ? from + Axes(Vector3.zero) : Axes(from);
	}

	/// <summary>The x, y, z arguments over the given values.</summary>
	Vector3 Axes(Vector3 v)
	{
		if (args.Contains("x")) v.x = Convert.ToSingle(args["x"]);
		if (args.Contains("y")) v.y = Convert.ToSingle(args["y"]);
		if (args.Contains("z")) v.z = Convert.ToSingle(args["z"]);
		return v;
	}

	Vector3 Current()
	{
		if (type == "scale") return transform.localScale;
		if (type == "rotateadd") return transform.localEulerAngles;
		return isLocal ? transform.localPosition : transform.position;
	}

	void Apply(Vector3 v)
	{
		if (type == "scale") transform.localScale = v;
		else if (type == "rotateadd") transform.localEulerAngles = v;
		else if (isLocal) transform.localPosition = v;
		else transform.position = v;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay) return;
		if (!isRunning) TweenStart();
		float percentage = time > 0f ? (elapsed - delay) / time : 1f;
		if (percentage < 1f)
		{
			Apply(new Vector3(Ease(from.x, to.x, percentage), Ease(from.y, to.y, percentage), Ease(from.z, to.z, percentage)));
			return;
		}
		Apply(to);
		if (loopType == LoopType.loop) { elapsed = 0f; return; }
		isRunning = false;
		enabled = false;
		Destroy(this);
		string method = args["oncomplete"] as string;
		if (method == null) return;
		GameObject target = args.Contains("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
		target.SendMessage(method, args["oncompleteparams"], SendMessageOptions.DontRequireReceiver);
	}

	float Ease(float start, float end, float t)
	{
		end -= start;
		switch (easeType)
		{
			case EaseType.linear: return start + end * t;
			case EaseType.easeOutElastic:
				if (t == 0f) return start;
				const float p = 0.3f, s = p / 4f;
				return end * (float)(Math.Pow(2, -10 * t) * Math.Sin((t - s) * (2 * Math.PI) / p)) + end + start;
			default: return end * (float)(-Math.Pow(2, -10 * t) + 1) + start;
		}
	}
}
