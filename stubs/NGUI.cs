// Stand-in for NGUI, the Unity UI plug-in the project's scenes use: the members that the project
// calls, over the Unity stand-in's object model. Nothing is drawn: widgets keep their text, colour,
// texture and slider value. The stand-in font is monospaced, one character a unit wide and one
// high, scaled by the label's transform (a label's scale is its font size, as in NGUI 2).
// Tweens run from the frame loop on frame time and call their eventReceiver when finished.
using UnityEngine;

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		go.SetActive(state);
		Debug.Log("[ui] " + go.name + (state ? " shown" : " hidden"));
	}

	/// <summary>Instantiates the prefab under parent, at the parent's origin with unit scale.</summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab) as GameObject;
		if (go != null && parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}
}

public static class NGUIMath
{
	/// <summary>The bounds of the widgets under content, in relativeTo's space (widgets centred on
	/// their position, sized by relativeSize times their scale).</summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
	{
		UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>();
		if (widgets.Length == 0) return new Bounds(Vector3.zero, Vector3.zero);
		Vector3 min = new Vector3(float.MaxValue, float.MaxValue, 0f), max = new Vector3(float.MinValue, float.MinValue, 0f);
		foreach (UIWidget w in widgets)
		{
			Vector3 p = w.transform.position - relativeTo.position;
			Vector2 size = w.relativeSize;
			float hx = size.x * w.transform.localScale.x / 2f, hy = size.y * w.transform.localScale.y / 2f;
			min = new Vector3(System.Math.Min(min.x, p.x - hx), System.Math.Min(min.y, p.y - hy), 0f);
			max = new Vector3(System.Math.Max(max.x, p.x + hx), System.Math.Max(max.y, p.y + hy), 0f);
		}
		return new Bounds((min + max) * 0.5f, max - min);
	}
}

public class UIRoot : MonoBehaviour { }

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public float alpha { get { return color.a; } set { color.a = value; } }
	/// <summary>The widget's size before its transform's scale.</summary>
	public virtual Vector2 relativeSize { get { return new Vector2(1f, 1f); } }
}

public class UILabel : UIWidget
{
	public string text = "";
	public override Vector2 relativeSize { get { return new Vector2(text.Length, 1f); } }
}

public class UISprite : UIWidget { }

public class UITexture : UIWidget
{
	public Texture mainTexture;
}

public class UISlider : MonoBehaviour
{
	float value = 1f;
	public float sliderValue { get { return value; } set { this.value = System.Math.Max(0f, System.Math.Min(1f, value)); } }
}

/// <summary>Sends functionName to target (itself when none) when the button is tapped: NGUI's
/// camera sends OnClick to the touched button.</summary>
public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	void OnClick()
	{
		if (string.IsNullOrEmpty(functionName)) return;
		if (target == null) target = gameObject;
		target.SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
	}
}

/// <summary>A tween played once: after delay it runs duration seconds along animationCurve, then
/// disables itself and sends callWhenFinished to eventReceiver.</summary>
public abstract class UITweener : MonoBehaviour
{
	public AnimationCurve animationCurve = new AnimationCurve();
	public float duration = 1f;
	public float delay;
	public GameObject eventReceiver;
	public string callWhenFinished;

	bool started;
	float startTime, factor, amountPerDelta = 1f;

	protected UITweener()
	{
		animationCurve.AddKey(0f, 0f);
		animationCurve.AddKey(1f, 1f);
	}

	public void Play(bool forward)
	{
		amountPerDelta = 1f / (duration > 0f ? duration : 0.000001f);
		if (!forward) amountPerDelta = -amountPerDelta;
		enabled = true;
	}

	void Update()
	{
		if (!started) { started = true; startTime = Time.time + delay; }
		if (Time.time < startTime) return;
		factor += amountPerDelta * Time.deltaTime;
		if (factor < 1f && factor > 0f) { OnUpdate(animationCurve.Evaluate(factor)); return; }
		factor = factor >= 1f ? 1f : 0f;
		OnUpdate(animationCurve.Evaluate(factor));
		enabled = false;
		if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
			eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
	}

	protected abstract void OnUpdate(float factor);
}

/// <summary>Fades the first widget on its object or below from from to to.</summary>
public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	protected override void OnUpdate(float factor)
	{
		UIWidget widget = GetComponentInChildren<UIWidget>();
		if (widget != null) widget.alpha = from + (to - from) * factor;
	}
}

/// <summary>Only named by the project (a field type that is never set).</summary>
public class TweenPosition : UITweener
{
	protected override void OnUpdate(float factor) { }
}
