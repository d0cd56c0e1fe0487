/*
 * Launches the app on a new device through the App host. It checks the database built at launch,
 * which panels the Top screen shows, where the Top, Start and Reference buttons lead, and how
 * focus and pause reach the Top window. Database state is changed with raw SQL between launches,
 * and the host's printed output is searched for the app's log lines and device actions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Launch, the local database, and the Top, Start and Reference screens through the host.</summary>
public class StartScreensTests
{
	public StartScreensTests() { App.NewDevice(); }

	/// <summary>
	/// The query must name its single result column v, and the cast needs that value to come back
	/// as a long.
	/// </summary>
	static long Scalar(string sql) { return (long)App.Sql(sql).Rows[0]["v"]; }

	[Fact]
	public void FirstLaunchBuildsTheDatabaseAndASecondLaunchKeepsIt()
	{
		App.Launch();
		Assert.True(File.Exists(Path.Combine(App.DataPath, "arv.db")));
		Assert.Contains("makeTBL--START", App.Printed());
		// A newly built database holds 8 image_contents rows.
		Assert.Equal(8L, Scalar("SELECT count(*) AS v FROM image_contents"));

		// After a second launch the edited name is still there and no makeTBL log appears, which
		// shows the existing file is reused.
		App.Sql("UPDATE image_contents SET contents_name = 'kept' WHERE contents_id = 1");
		App.NewProcess();
		App.Launch();
		Assert.DoesNotContain("makeTBL--START", App.Printed());
		Assert.Equal("kept", App.Sql("SELECT contents_name FROM image_contents WHERE contents_id = 1").Rows[0]["contents_name"]);
	}

	[Fact]
	public void AnEmptyDatabaseFileIsRebuilt()
	{
		// A zero-byte arv.db is rebuilt at launch, and url_scheme row 1 is seeded.
		File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(App.DataPath).FullName, "arv.db"), new byte[0]);
		App.Launch();
		Assert.Contains("makeTBL--START", App.Printed());
		Assert.Equal(1L, Scalar("SELECT count(*) AS v FROM url_scheme WHERE scheme_id = 1"));
	}

	static bool PanelShown(string name) { return GameObject.Find("GUIManager/" + name) != null; }

	[Fact]
	public void TopShowsSpecialContentsOnlyWhenAllSevenAreWatched()
	{
		App.Launch();
		Assert.False(PanelShown("Target_SpecialContents"));
		Assert.False(PanelShown("Target_Itunes"));

		// While content 7 is the only unwatched row the panel stays hidden; it appears only once
		// every row is watched.
		App.Sql("UPDATE image_contents SET watch_checking_div = 1 WHERE contents_id <> 7");
		App.Launch();
		Assert.False(PanelShown("Target_SpecialContents"));

		App.Sql("UPDATE image_contents SET watch_checking_div = 1");
		App.Launch();
		Assert.True(PanelShown("Target_SpecialContents"));
		Assert.False(PanelShown("Target_Itunes"));
	}

	[Fact]
	public void ADeletedContentCountsNeitherWay()
	{
		App.Launch();
		App.Sql("UPDATE image_contents SET watch_checking_div = 1 WHERE contents_id <> 7");
		// Content 7 is unwatched but deleted and the panel still shows, so deleted rows are left
		// out of the watched check.
		App.Sql("UPDATE image_contents SET delete_div = 1 WHERE contents_id = 7");
		App.Launch();
		Assert.True(PanelShown("Target_SpecialContents"));
	}

	[Theory]
	[InlineData("OnTouch_Top_SearchMember", 1L)]
	[InlineData("OnTouch_Top_Bromide", 2L)]
	public void TopChoosesTheActiveServiceAndOpensStart(string button, long service)
	{
		App.Launch();
		// Setting both active fields to 9 first proves that the tap wrote them: SearchMember
		// stores service 1 and Bromide service 2, each with div 1.
		App.Sql("UPDATE url_scheme SET active_service_id = 9, active_service_div = 9");
		App.Do("tap " + button);
		Assert.Equal("Start", Engine.LoadedScene);
		DataRow row = App.Sql("SELECT active_service_id, active_service_div FROM url_scheme WHERE scheme_id = 1").Rows[0];
		Assert.Equal(service, row["active_service_id"]);
		Assert.Equal(1L, row["active_service_div"]);
		Assert.NotNull(App.Hub<GUIManager_Start>());
	}

	[Fact]
	public void SpecialContentsPlaysTheBundledMovieFullScreen()
	{
		App.Launch();
		App.Printed();
		App.Do("tap OnTouch_Top_SpecialContents");
		Assert.Contains("[device] play full screen movie " + Path.Combine(App.Root, "Assets", "StreamingAssets", "special.mp4"), App.Printed());
	}

	[Fact]
	public void ReferenceOpensAndReturnsToTop()
	{
		App.Launch();
		App.Do("tap OnTouch_Top_Reference");
		Assert.Equal("Reference", Engine.LoadedScene);
		Assert.Equal("Top", GUISceneManager.Instance.PrevSceneName);
		App.Do("tap OnTouch_Reference_Back");
		Assert.Equal("Top", Engine.LoadedScene);
		// Going back from Reference reloads Top with CTopWindow as the next process.
		Assert.Equal("CTopWindow", GUISceneManager.Instance.NextProcess);
		Assert.NotNull(App.Hub<GUIManager_Top>());
	}

	[Fact]
	public void ItunesOpensTheStorePage()
	{
		App.Launch();
		App.Do("tap OnTouch_Top_Itunes");
		Assert.Contains("[device] open URL https://itunes.apple.com/jp/album/id647055325", App.Printed());
	}

	[Fact]
	public void StartGoesBackToTopOrOnToTheCamera()
	{
		App.Launch();
		App.Do("tap OnTouch_Top_SearchMember");
		App.Do("tap OnTouch_Start_Back");
		Assert.Equal("Top", Engine.LoadedScene);
		App.Do("tap OnTouch_Top_SearchMember");
		App.Printed();
		App.Do("tap OnTouch_Start_ArCamera");
		// The camera button logs the scene name and loads ARImage with CARImageWindow as the next
		// process.
		Assert.Contains("LOAD_SCENE_NAME = [ARImage]", App.Printed());
		Assert.Equal("ARImage", Engine.LoadedScene);
		Assert.Equal("CARImageWindow", GUISceneManager.Instance.NextProcess);
	}

	/// <summary>
	/// Records only focus and pause; the other members are empty to satisfy CTopWindowIF.
	/// </summary>
	class RecordingWindow : CWindow, CTopWindowIF
	{
		public readonly List<string> calls = new List<string>();
		public void Init(object _sceneParam) { }
		public void OnApplicationFocus() { calls.Add("focus"); }
		public void OnApplicationPause() { calls.Add("pause"); }
		public void OnApplicationQuit() { }
		public void OnTouch_Top_SearchMember() { }
		public void OnTouch_Top_Bromide() { }
		public void OnTouch_Top_SpecialContents() { }
		public void OnTouch_Top_Reference() { }
		public void OnTouch_Top_Itunes() { }
		public void OnCloseMovie_Top_SpecialContents() { }
	}

	[Fact]
	public void FocusReachesTheWindowOnlyAfterAPause()
	{
		App.Launch();
		var window = new RecordingWindow();
		// Replaces the Top manager's private window with the recorder, so the host's focus and
		// pause events reach it.
		typeof(GUIManager_Top).GetField("processManagerTop", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(App.Hub<GUIManager_Top>(), window);
		// Focus is dropped until a pause has happened, and each pause lets one focus through:
		// focus, pause, focus, focus records pause then focus.
		App.Do("focus");
		Assert.Empty(window.calls);
		App.Do("pause");
		App.Do("focus");
		App.Do("focus");
		Assert.Equal(new[] { "pause", "focus" }, window.calls);
	}
}
