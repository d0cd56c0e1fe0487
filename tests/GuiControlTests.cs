/*
 * Drives the GUI controllers and parts through Engine frames. It checks what they add under a
 * panel, which messages they send, and how their transforms, labels and textures change. The
 * constructor builds a GUIManager object with a Panel child and a Receiver. Controllers added to
 * that object show their prefabs under the panel, and the method names they call back are recorded
 * by the receiver. Each test wires a controller's panel and prefab fields and runs one frame
 * before using it. Private or overloaded methods are reached through Call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The GUI controls on a scene's GUIManager and the parts of their prefabs, run by the frame loop.</summary>
public class GuiControlTests
{
	readonly GameObject hub, panel;
	readonly Receiver receiver;

	/// <summary>A scene as Unity loads it: GUIManager with a panel under it and a receiver for the messages.</summary>
	public GuiControlTests()
	{
		App.NewDevice();
		Engine.SceneBuilder = null;
		Engine.LoadScene("GuiControls");
		hub = new GameObject("GUIManager");
		panel = new GameObject("Panel");
		panel.transform.parent = hub.transform;
		receiver = hub.AddComponent<Receiver>();
	}

	/// <summary>
	/// Unity's SendMessage reaches these private methods by name, so each callback a controller
	/// sends to M1 through M5 on this object is appended here in call order.
	/// </summary>
	class Receiver : MonoBehaviour
	{
		public readonly List<string> got = new List<string>();
		void M1() { got.Add("M1"); }
		void M2() { got.Add("M2"); }
		void M3() { got.Add("M3"); }
		void M4() { got.Add("M4"); }
		void M5() { got.Add("M5"); }
	}

	static GameObject Prefab(string name) { return UnityEngine.Prefab.Read(Path.Combine(App.Root, "Assets", "Prefabs", "GUI", name + ".prefab"), name); }

	static void Call(object control, string method, params object[] args)
	{
		// The overload is matched on each argument's runtime type, so the literals decide it: 1f
		// selects a float parameter where 1 would look for an int, and a null argument throws in
		// GetType.
		control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(control, args);
	}

	/// <summary>
	/// button may be a path such as Button1/Label; a name that does not exist makes Find return
	/// null, and the .gameObject access then throws.
	/// </summary>
	static void Tap(GameObject dialog, string button) { dialog.transform.Find(button).gameObject.SendMessage("OnClick"); }
	static string[] Texts(GameObject go) { return go.GetComponentsInChildren<UILabel>().Select(l => l.text).ToArray(); }
	/// <summary>
	/// Lists only the panel's direct children by name, so an empty result means every dialog and
	/// shade has been removed.
	/// </summary>
	string[] Shown() { return panel.transform.Cast<Transform>().Select(t => t.gameObject.name).ToArray(); }
	/// <summary>
	/// The dialog is the first child because it is added before its shade, as the order checked in
	/// the tests shows.
	/// </summary>
	GameObject Dialog() { return panel.transform.GetChild(0).gameObject; }

	GUIController_Error Errors(string kind)
	{
		// kind must name a GUIController_Error subclass in the game assembly, or the lookup or the
		// cast fails.
		var c = (GUIController_Error)hub.AddComponent(Type.GetType("GUIController_" + kind + ", Assembly-CSharp"));
		c.ePanel = panel;
		c.ePrefab0 = Prefab(kind + "0");
		c.ePrefab1 = Prefab(kind + "1");
		c.ePrefab2 = Prefab(kind + "2");
		c.eShade = Prefab("Shade");
		// One frame is run so the new component has had a frame before the test calls it.
		Engine.Frame();
		return c;
	}

	[Theory]
	[InlineData("ErrorPop")]
	[InlineData("ErrorHeader")]
	public void ATimedErrorShowsOverAShadeRefusesASecondAndClosesAfterItsTime(string kind)
	{
		GUIController_Error c = Errors(kind);
		// A float fourth argument selects the timed overload. The second call comes while the
		// first dialog is open, so it must add nothing.
		Call(c, "SetError", "Title", "Text", 1f, "M1");
		Call(c, "SetError", "Other", "Refused", 1f, "M2");
		Assert.Equal(new[] { kind + "0(Clone)", "Shade(Clone)" }, Shown());
		Assert.Equal(new[] { "Title", "Text" }, Texts(Dialog()));
		// The shade is scaled to the full screen size.
		Assert.Equal(new Vector3(Screen.width, Screen.height, 0), panel.transform.GetChild(1).localScale);
		// 29 frames are too few for the 1-second timeout; after 69 frames in all, M1 has been sent
		// and both the dialog and the shade are gone.
		Engine.Frames(29);
		Assert.Empty(receiver.got);
		Engine.Frames(40);
		Assert.Equal(new[] { "M1" }, receiver.got);
		Assert.Empty(Shown());
		// Once the dialog has closed, the controller accepts a new error again.
		Call(c, "SetError", "Next", "Shown", 1f, "M2");
		Assert.Equal(new[] { "Next", "Shown" }, Texts(Dialog()));
	}

	[Theory]
	[InlineData("ErrorPop")]
	[InlineData("ErrorHeader")]
	public void AnErrorWaitsForItsButtonsAndEachSendsItsOwnMessageAfterClosing(string kind)
	{
		GUIController_Error c = Errors(kind);
		// Two label and method pairs select the two-button form. Nothing is sent until a button is
		// tapped, even after 90 frames.
		Call(c, "SetError", "Title", "Text", "Yes", "M1", "No", "M2");
		Assert.Equal(new[] { "Title", "Text", "Yes", "No" }, Texts(Dialog()));
		Engine.Frames(90);
		Assert.Empty(receiver.got);
		// Button2 sends its own method, M2, and only after the 40 closing frames.
		Tap(Dialog(), "Button2");
		Engine.Frames(40);
		Assert.Equal(new[] { "M2" }, receiver.got);
		Assert.Empty(Shown());
		// In the two-button form Button1 sends the first method; in the one-button form Button1
		// sends the only method.
		Call(c, "SetError", "Title", "Text", "OK", "M1", "No", "M2");
		Tap(Dialog(), "Button1");
		Engine.Frames(40);
		Call(c, "SetError", "Title", "Text", "OK", "M3");
		Tap(Dialog(), "Button1");
		Engine.Frames(40);
		Assert.Equal(new[] { "M2", "M1", "M3" }, receiver.got);
	}

	[Fact]
	public void APopUpAlertShowsOnceOverItsShadeAndTheHeaderOnlyQueues()
	{
		var pop = hub.AddComponent<GUIController_AlertPop>();
		var header = new GameObject("Header").AddComponent<GUIController_AlertHeader>();
		foreach (GUIController_Alert c in new GUIController_Alert[] { pop, header })
		{
			// The header gets a panel of its own so that its children can be counted apart from
			// the pop-up's.
			c.alertPanel = c == pop ? panel : new GameObject("HeaderPanel");
			c.alertPrefab = new[] { Prefab("Alert0"), Prefab("Alert1"), Prefab("Alert2") };
			c.alertShade = Prefab("Shade");
		}
		Engine.Frame();
		pop.SetError("Title", "Text", "OK", "M1");
		// This call is refused while the first alert is open, so Button1 still sends M1.
		pop.SetError("Title", "Text", "Yes", "M1", "No", "M2");
		Assert.Equal(new[] { "Alert", "AlertShade" }, Shown());
		Transform alert = panel.transform.Find("Alert");
		Assert.Equal("Title", alert.Find("Title").GetComponent<UILabel>().text);
		Assert.Equal("OK", alert.Find("Button1/Label").GetComponent<UILabel>().text);
		Tap(alert.gameObject, "Button1");
		// The alert sends its message on the tap itself, with no frames run, unlike the error
		// dialogs.
		Assert.Equal(new[] { "M1" }, receiver.got);
		header.SetError("Title", "Text", 1f, "M1");
		header.SetError("Title", "Text", "OK", "M1");
		// Neither the timed form nor the button form adds anything to the header's panel.
		Assert.Equal(0, header.alertPanel.transform.childCount);
	}

	[Fact]
	public void TheHeaderAnimationSlidesInShowsTheBytesDoneAndLeavesWhenItEnds()
	{
		var c = hub.AddComponent<GUIController_AnimeHeader>();
		c.AnimePanel = panel;
		c.AnimePrefab = Prefab("AnimeHeader");
		c.AnimeShade = Prefab("Shade");
		Engine.Frame();
		c.AnimeStart("Loading", 500, 2000, "M1");
		var anime = panel.transform.Find("Anime").GetComponent<GUIParts_AnimeHeader>();
		Assert.Equal("Loading", anime.title.text);
		Engine.Frames(20);
		Assert.Equal(new[] { "M1" }, receiver.got);
		// After 20 frames the slide-in has ended at y 568 and M1 has been sent.
		Assert.Equal(568f, anime.transform.localPosition.y);
		c.RequestFileSize(500);
		c.SetProgressLoad(0.4f);
		// The asserted values fit (500 + 0.4 × 500) / 2000 = 0.35 for a 500-byte request loaded to
		// 40 %, and (500 + 500) / 2000 = 0.5 once SetCompleteFileSize counts the request as done.
		Assert.Equal(0.35, anime.slider.sliderValue, 4);
		c.SetProgressSave(1f, 0.5f);
		// Load 1 with save 0.5 gives 0.475, below 0.5, so a half-saved request counts for less
		// than its full size.
		Assert.Equal(0.475, anime.slider.sliderValue, 4);
		c.SetCompleteFileSize();
		c.SetProgressLoad(0f);
		Assert.Equal(0.5, anime.slider.sliderValue, 4);
		c.AnimeEnd("M2");
		Engine.Frames(20);
		Assert.Equal(new[] { "M1", "M2" }, receiver.got);
		Assert.Empty(Shown());
	}

	[Theory]
	[InlineData("AnimeLoader")]
	[InlineData("AnimeProgress")]
	public void ALoaderShowsAndEndsAtOnce(string kind)
	{
		var c = (GUIController_Anime)hub.AddComponent(Type.GetType("GUIController_" + kind + ", Assembly-CSharp"));
		c.AnimePanel = panel;
		c.AnimePrefab = Prefab(kind);
		c.AnimeShade = Prefab("Shade");
		Engine.Frame();
		c.AnimeStart("Saving", "M1");
		Assert.Equal(new[] { "M1" }, receiver.got);
		Assert.Equal(new[] { "Anime", "Shade(Clone)" }, Shown());
		Assert.Equal("Saving", panel.transform.Find("Anime").GetComponent<GUIParts_Anime>().title.text);
		c.AnimeEnd("M2");
		Assert.Equal(new[] { "M1", "M2" }, receiver.got);
		// AnimeEnd sends M2 at once, but the panel is empty only after a frame has run.
		Engine.Frame();
		Assert.Empty(Shown());
	}

	[Fact]
	public void ARProgressJoinsItsTargetAndShowsThePercentageInDigits()
	{
		var loader = hub.AddComponent<GUIController_ARAnimeLoader>();
		loader.ARAnime = Prefab("ARProgressLoader");
		var progress = hub.AddComponent<GUIController_ARAnimeProgress>();
		progress.ARAnime = Prefab("ARProgressCount");
		Engine.Frame();
		var target = new GameObject("ImageTarget00000001");
		loader.StartAnime(target, Vector3.one, 1000);
		// The ID has to match the target's name before progress is sent; the last check shows that
		// progress sent under another ID is ignored.
		progress.SetARProgressID(target.name);
		progress.StartAnime(target, Vector3.one, 1000);
		Assert.Equal(new[] { "ARProgressLoader(Clone)", "ARProgressCount(Clone)" }, target.GetComponentsInChildren<GUIParts_ARProgress>().Select(p => p.name));
		var count = target.GetComponentInChildren<GUIParts_ARProgressCount>();
		// Each digit panel's texture name, hundreds first, with - for a panel that has no texture.
		Func<string> digits = () => string.Join(" ", count.panel.Select(p => p.renderer.material.mainTexture == null ? "-" : p.renderer.material.mainTexture.name));
		progress.RequestFileSize(1000);
		progress.SetProgress(1f, 0.75f);
		// For a 1000-byte request, progress 1 and 0.75 shows 95 with a blank hundreds digit, and 1
		// and 1 shows 100.
		Assert.Equal("- num_9 num_5", digits());
		progress.SetProgress(1f, 1f);
		Assert.Equal("num_1 num_0 num_0", digits());
		progress.SetARProgressID("ImageTarget00000002");
		progress.SetProgress(0f, 0f);
		Assert.Equal("num_1 num_0 num_0", digits());
	}

	[Theory]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	public void APanelOfButtonsSlidesUpLabelledAndATapSendsThatButtonsMethod(int n)
	{
		var c = hub.AddComponent<GUIController_ButtonPanel>();
		c.bpPanel = panel;
		c.bPanelPrefab2 = Prefab("ButtonPanel2");
		c.bPanelPrefab3 = Prefab("ButtonPanel3");
		c.bPanelPrefab4 = Prefab("ButtonPanel4");
		c.bPanelPrefab5 = Prefab("ButtonPanel5");
		Engine.Frame();
		// Builds L1, M1 … Ln, Mn, so SetPanelN gets n label and method pairs; the SetPanel2 call
		// after it is refused while this panel is up.
		Call(c, "SetPanel" + n, Enumerable.Range(1, n).SelectMany(i => new object[] { "L" + i, "M" + i }).ToArray());
		Call(c, "SetPanel2", "x", "M1", "y", "M2");
		GameObject bp = panel.transform.Find("ButtonPanel").gameObject;
		Assert.Equal(Enumerable.Range(1, n).Select(i => "L" + i), Texts(bp));
		Engine.Frames(40);
		// The panel rises to -300 for two buttons and 123.3 higher for each extra button: n = 5
		// gives -300 + 369.9 = 69.9.
		Assert.Equal(-300f + 123.3f * (n - 2), bp.transform.localPosition.y, 3);
		Tap(bp, "Button" + n);
		Engine.Frames(40);
		Assert.Equal(new[] { "M" + n }, receiver.got);
		// The tap on Button n sends its method, Mn, and slides the panel back to -567.
		Assert.Equal(-567f, bp.transform.localPosition.y);
	}

	[Fact]
	public void SetTextureLoadsTheImageIntoTheNamedObjectsWidgetOrRenderer()
	{
		var c = hub.AddComponent<GUIController_Texture>();
		var ui = new GameObject("Photo").AddComponent<UITexture>();
		ui.gameObject.AddComponent<GUIParts_Texture>();
		var mesh = new GameObject("Plane").AddComponent<MeshRenderer>();
		mesh.material = new Material(Shader.Find("Unlit/Texture"));
		string png = Path.Combine(App.Root, "Assets", "StreamingAssets", "image_contents", "1", "contents_icon.png");
		c.SetTexture("Photo", png);
		c.SetTexture("Plane", "file://" + png);
		Assert.True(App.FramesUntil(() => ui.mainTexture != null && mesh.material.mainTexture != null));
		Assert.Equal(1, ui.mainTexture.width);
		Assert.Equal("contents_icon.png", mesh.material.mainTexture.name);
	}

	[Fact]
	public void PartsFitTheScreenWidthAndSpinTheLoader()
	{
		var bar = new GameObject("Bar");
		bar.AddComponent<GUIParts_AdjustWidth>();
		var spinner = new GameObject("Spinner");
		spinner.AddComponent<GUIParts_AnimeLoaderRotation>();
		// After 16 frames the bar spans the screen width and the spinner is at -180 degrees; 30
		// frames later it is again within 12 degrees of -180.
		Engine.Frames(16);
		Assert.Equal(Screen.width, bar.transform.localScale.x);
		Assert.Equal(-180f, spinner.transform.localEulerAngles.z, 0);
		Engine.Frames(30);
		Assert.InRange(spinner.transform.localEulerAngles.z, -192f, -168f);
	}

	[Fact]
	public void TheReticleGrowsFlashesAndShrinksAway()
	{
		var reticle = NGUITools.AddChild(panel, Prefab("Reticle")).GetComponent<GUIParts_Reticle>();
		// After 95 frames the rings have grown to 109 and 313 and the inner one is fading. 30
		// frames later both fades have been removed, the inner sprite is fully clear and the outer
		// stays between 0.7 and 0.9. 40 more frames shrink both to zero.
		Engine.Frames(95);
		Assert.Equal(new Vector3(109f, 109f, 1f), reticle.reticleInside.transform.localScale);
		Assert.Equal(new Vector3(313f, 313f, 1f), reticle.reticleOutside.transform.localScale);
		Assert.NotNull(reticle.reticleInside.GetComponent<TweenAlpha>());
		Engine.Frames(30);
		Assert.Null(reticle.reticleInside.GetComponent<TweenAlpha>());
		Assert.Null(reticle.reticleOutside.GetComponent<TweenAlpha>());
		Assert.InRange(reticle.reticleOutsideSprite.alpha, 0.7f, 0.9f);
		Assert.Equal(0f, reticle.reticleInsideSprite.alpha);
		Engine.Frames(40);
		Assert.Equal(Vector3.zero, reticle.reticleInside.transform.localScale);
		Assert.Equal(Vector3.zero, reticle.reticleOutside.transform.localScale);
	}

	[Fact]
	public void TheTelopFadesInScrollsALongTextLeftFadesOutAndStartsAgain()
	{
		var telop = new GameObject("Telop");
		telop.transform.parent = panel.transform;
		telop.transform.localPosition = new Vector3(10f, 0f, 0f);
		telop.transform.localScale = new Vector3(40f, 40f, 1f);
		var label = telop.AddComponent<UILabel>();
		label.text = new string('x', 20);
		telop.AddComponent<GUIParts_Telop>();
		// After 155 frames the label has faded in to 0.9 without moving, and 360 more frames
		// scroll it to 10 − 800 + 620 = −170. Another 95 frames put it back at 10, faded out, with
		// a new fade starting.
		Engine.Frames(155);
		Assert.Equal(0.9f, label.alpha, 4);
		Assert.Equal(10f, telop.transform.localPosition.x);
		Engine.Frames(360);
		Assert.Equal(10f - 800f + 620f, telop.transform.localPosition.x);
		Engine.Frames(95);
		Assert.Equal(10f, telop.transform.localPosition.x);
		Assert.Equal(0f, label.alpha);
		Assert.NotNull(telop.GetComponent<TweenAlpha>());
	}

	[Fact]
	public void TheAccessLogPostsTheCodedLogAsFieldAccessLogOnceInitialised()
	{
		// Binding to port 0 lets the OS pick a free port; the probe is then stopped so that
		// HttpListener can take that port.
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
		probe.Stop();
		var listener = new HttpListener();
		listener.Prefixes.Add(url);
		listener.Start();
		try
		{
			var c = hub.AddComponent<GUIController_AccessLog>();
			// A short interval and the private URL field, pointed at the local listener, make the
			// log send happen within the test.
			c.G_INTERVAL = 0.1f;
			typeof(GUIController_AccessLog).GetField("G_SEND_LOG_URL", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, url + "log");
			var request = listener.GetContextAsync();
			// Nothing may be posted in the 10 frames before Init.
			Engine.Frames(10);
			Assert.False(request.IsCompleted);
			Call(c, "Init");
			Assert.True(App.FramesUntil(() => request.IsCompleted));
			HttpListenerContext context = request.Result;
			string body = new StreamReader(context.Request.InputStream).ReadToEnd();
			// Closing the response lets the controller's request finish, so it can print the
			// success line checked at the end.
			context.Response.Close();
			Assert.Equal("POST", context.Request.HttpMethod);
			Assert.StartsWith("AccessLog=", body);
			var decoder = new GUIExtension_CodeManager();
			// The value after AccessLog= is URL-escaped, so it is unescaped before decoding; the
			// decoder finishes over frames and signals this with isDone.
			decoder.decode(Uri.UnescapeDataString(body.Substring("AccessLog=".Length)));
			Assert.True(App.FramesUntil(() => decoder.isDone));
			Assert.Equal("12345", decoder.getStrDecode);
			Assert.True(App.FramesUntil(() => App.Printed().Contains("_sendLogDataWWW--OK")));
		}
		finally
		{
			// Stopping and closing the listener in finally frees the port even when an assertion
			// fails.
			listener.Stop();
			listener.Close();
		}
	}
}
