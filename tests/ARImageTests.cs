/*
 * Drives the program end to end through the App helpers. Each test starts on a new device, opens
 * the AR camera from a Top button, and sends host commands such as "found 3", "lost 3" or taps,
 * each followed by frames. It then checks the object tree under the target root, the printed log
 * and the database. Media finish loading on their own threads, so the waits go through
 * App.FramesUntil, which gives false after ten seconds. Root, Target and Media find the target
 * root by its clone name, a target by its contents id, and the first component of a type under
 * that target.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The ARImage screen, its image targets and the media each content plays.</summary>
public class ARImageTests
{
	/// <summary>
	/// xUnit makes a new instance for every test, so each test gets its own empty data folder and
	/// freshly reset statics.
	/// </summary>
	public ARImageTests() { App.NewDevice(); }

	static Transform Root { get { return GameObject.Find("ARImageTargetRoot(Clone)").transform; } }
	/// <summary>
	/// Ids are padded to eight digits, so id 3 gives "ImageTarget00000003".
	/// </summary>
	static Transform Target(int id) { return Root.Find("ImageTarget" + id.ToString("D8")); }
	/// <summary>
	/// Gives null when the content's media were never built or have been removed, which several
	/// tests assert on.
	/// </summary>
	static T Media<T>(int id) where T : class { return Target(id).gameObject.GetComponentInChildren<T>(); }

	/// <summary>
	/// Each row pairs a Top button with the contents ids of that service's active group, in the
	/// order the targets must appear under the root.
	/// </summary>
	[Theory]
	[InlineData("OnTouch_Top_SearchMember", new[] { 1, 2, 3, 4, 8 })]
	[InlineData("OnTouch_Top_Bromide", new[] { 5, 6, 7 })]
	public void TheCameraBuildsTheTargetsOfTheActiveServicesGroup(string service, int[] contents)
	{
		App.OpenCamera(service);
		Assert.Equal("ARImage", Engine.LoadedScene);
		// Comparing the sequences checks the order of the targets as well as their names.
		Assert.Equal(contents.Select(c => "ImageTarget" + c.ToString("D8")), Root.Cast<Transform>().Select(t => t.gameObject.name));
		Assert.Equal(new[] { "parentMovieTexTure_gameObject", "parentAudio_gameObject", "parent3DModel_gameObject", "parentPhotoTexTure_gameObject" },
			Target(contents[0]).Cast<Transform>().Select(t => t.gameObject.name));
		Assert.Equal(contents[0], Target(contents[0]).GetComponent<CARImageImageTargetManager>().ContentsId);
		Assert.Null(GameObject.Find("GUIManager/Target_Itunes"));
	}

	[Fact]
	public void FoundContentIsWatchedAndPlaysEachMediaWhereItsRowSays()
	{
		App.OpenCamera("OnTouch_Top_SearchMember");
		App.Do("found 1");
		// Being found marks the content as watched in the database. The value is compared as a
		// long (1L), the type the query returns for this column.
		Assert.Equal(1L, App.Sql("SELECT watch_checking_div FROM image_contents WHERE contents_id = 1").Rows[0]["watch_checking_div"]);
		Assert.True(App.FramesUntil(() => Media<CARImagePhotoManager>(1).isPlayPhoto()));
		// The photo object is placed at the offset its scene media row gives, here 0.5 along z.
		Assert.Equal(new Vector3(0, 0, 0.5f), GameObject.Find("ARImagePhotoTexture_01").transform.localPosition);

		App.Do("found 2");
		// Finding content 2 removes content 1's photo, so only the last found content keeps its
		// media.
		Assert.Null(Media<CARImagePhotoManager>(1));
		Assert.True(App.FramesUntil(() => Media<CARImage3dManager>(2).isPlay3d() && Media<CARImage3dAudioManager>(2).isPlaying()));

		App.Do("found 3");
		Assert.True(App.FramesUntil(() => Media<CARImageAudioManager>(3).isPlaying()));

		App.Do("found 4");
		// A movie content counts as playing only when both the movie manager and an AudioSource
		// under target 4 are playing.
		Assert.True(App.FramesUntil(() => Media<CARImageMovieManager>(4).isPlaying() && Media<AudioSource>(4).isPlaying));
		Assert.Equal(new Vector3(0, 0.5f, 0), Media<CARImageMovieManager>(4).transform.Find("ARImageMobileMovieTextureAlphaCanvas_01").localPosition);
		Assert.Null(Media<CARImageAudioManager>(3));
	}

	[Fact]
	public void A3DModelOrMovieWhoseSoundIsMissingStillPlays()
	{
		App.Launch();
		// The rows are changed after Launch and before the camera opens, so the camera reads
		// sound_div = 1 for contents 6 and 7.
		App.Sql("UPDATE image_contents_scene_media SET sound_div = 1 WHERE contents_id IN (6, 7)");
		App.Do("tap OnTouch_Top_Bromide");
		App.Do("tap OnTouch_Start_ArCamera");
		App.Do("found 6");
		Assert.True(App.FramesUntil(() => Media<CARImage3dManager>(6).isPlay3d()));
		App.Do("found 7");
		// The movie must also be running, not just started in a paused state.
		Assert.True(App.FramesUntil(() => Media<CARImageMovieManager>(7).isPlaying() && !Media<MobileMovieTexture>(7).pause));
	}

	[Fact]
	public void AGroupWithNoContentsStillStartsTheCamera()
	{
		App.Launch();
		// With group 2 emptied, the camera still starts and reports 0 targets.
		App.Sql("DELETE FROM image_contents WHERE contents_group_id = 2");
		App.Do("tap OnTouch_Top_Bromide");
		App.Do("tap OnTouch_Start_ArCamera");
		Assert.Contains("[camera] started, 0 targets", App.Printed());
	}

	[Fact]
	public void AServiceWithNoActiveGroupStartsTheCameraWithNoTargetsAndLeavesTheDatabaseFree()
	{
		App.Launch();
		App.Do("tap OnTouch_Top_SearchMember");
		// The group is deactivated after the Start screen is shown but before the camera opens, so
		// the camera finds no active group.
		App.Sql("UPDATE image_contents_group SET active_div = 0 WHERE contents_group_id = 1");
		App.Do("tap OnTouch_Start_ArCamera");
		Assert.Contains("[camera] started, 0 targets", App.Printed());
		var info = new CContentsInfoManager();
		// With no active group, the info manager gives 0 and empty strings.
		Assert.Equal(new object[] { 0, "", "" }, new object[] { info.getContentsGroupId(), info.getImageContentsGroupTitle(), info.getImageContentsGroupTelop() });
		// This write succeeds only if the camera start has not left the database busy.
		App.Sql("UPDATE image_contents SET watch_checking_div = 1 WHERE contents_id = 1");
	}

	/// <summary>
	/// Instantiates the prefab at the origin and hands it the first scene media row of the content
	/// through SendMessage, without any target or camera around it.
	/// </summary>
	static T Manager<T>(string prefab, int contents) where T : Component
	{
		var manager = ((GameObject)Object.Instantiate(Resources.Load(prefab), Vector3.zero, Quaternion.identity)).GetComponent<T>();
		manager.SendMessage("setDbProcessArImageImageContentsSceneMedia", new CContentsInfoManager().getImageContentsSceneMediaList(contents)[0]);
		return manager;
	}

	[Fact]
	public void MediaStoppedBeforeItIsReadyNeverStartsAndAPhotoPlacedBeforeItLoadsStillShows()
	{
		App.Launch();
		var early = Manager<CARImagePhotoManager>("ARImagePhotoManager_GameObgect", 1);
		// The position is set before the photo has loaded, and the photo must still show once it
		// loads.
		early.setPosition(1, 2, 3);
		early.playPhoto();
		// Each of the following media is stopped or paused in the same frame it is told to play,
		// before its load can finish.
		var photo = Manager<CARImagePhotoManager>("ARImagePhotoManager_GameObgect", 1);
		photo.playPhoto();
		photo.stopPhoto();
		var model = Manager<CARImage3dManager>("ARImage3DManager_GameObgect", 2);
		model.play3d();
		model.pause3d();
		var movie = Manager<CARImageMovieManager>("ARImageMovieManager_GameObgect", 4);
		movie.playMovie();
		movie.pauseMovie();
		Assert.True(App.FramesUntil(() => early.isPlayPhoto()));
		Engine.Frames(30);
		// Thirty more frames after the early photo shows give the stopped loads time to finish,
		// yet none of them may start.
		Assert.Equal(new[] { false, false }, new[] { photo.isPlayPhoto(), model.isPlay3d() });
		Assert.DoesNotContain("[movie] play", App.Printed());
	}

	[Fact]
	public void AllSevenFoundShowSpecialContentsBackOnTop()
	{
		App.OpenCamera("OnTouch_Top_SearchMember");
		// These four and contents 5 to 7 of the other service make the seven. After only the first
		// four, Special contents stays hidden.
		foreach (int c in new[] { 1, 2, 3, 4 }) App.Do("found " + c);
		App.Do("tap OnTouch_ARImage_Back");
		Assert.Null(GameObject.Find("GUIManager/Target_SpecialContents"));
		App.Do("tap OnTouch_Top_Bromide");
		App.Do("tap OnTouch_Start_ArCamera");
		foreach (int c in new[] { 5, 6, 7 }) App.Do("found " + c);
		App.Do("tap OnTouch_ARImage_Back");
		Assert.Equal("Top", Engine.LoadedScene);
		Assert.NotNull(GameObject.Find("GUIManager/Target_SpecialContents"));
	}

	[Fact]
	public void LostPausesAndFoundAgainResumes()
	{
		App.OpenCamera("OnTouch_Top_SearchMember");
		App.Do("found 3");
		Assert.True(App.FramesUntil(() => Media<CARImageAudioManager>(3).isPlaying()));
		App.Do("lost 3");
		// Losing the target pauses the audio, which is printed on the audio object, and removes
		// the audio manager.
		Assert.Contains("[audio] pause on ARImageAudio_01", App.Printed());
		Assert.Null(Media<CARImageAudioManager>(3));
		App.Do("found 3");
		Assert.True(App.FramesUntil(() => Media<CARImageAudioManager>(3).isPlaying()));
	}

	[Fact]
	public void BackReturnsToTopAndItunesOpensTheStore()
	{
		App.OpenCamera("OnTouch_Top_SearchMember");
		App.Do("tap OnTouch_ARImage_Itunes");
		Assert.Contains("[device] open URL https://itunes.apple.com/jp/album/id647055325", App.Printed());
		App.Do("tap OnTouch_ARImage_Back");
		Assert.Equal("Top", Engine.LoadedScene);
		// Leaving the camera also destroys the target root.
		Assert.Null(GameObject.Find("ARImageTargetRoot(Clone)"));
	}

	[Fact]
	public void AContentNotYetReadyKeepsItsReservedPlayUntilAnnounced()
	{
		App.OpenCamera("OnTouch_Top_SearchMember");
		// Builds a target for content 3 by hand with only an audio parent, then renames it so it
		// no longer carries the target name.
		var target = new GameObject("ImageTarget00000003");
		target.transform.parent = Root;
		new GameObject("parentAudio_gameObject").transform.parent = target.transform;
		var manager = target.AddComponent<CARImageImageTargetManager>();
		target.name = "not yet ready";
		// The play is asked for before any media row has arrived, so for three frames nothing is
		// built.
		manager.playContents();
		Engine.Frames(3);
		Assert.Null(target.GetComponentInChildren<CARImageAudioManager>());
		App.Do("found 1");

		var media = new CContentsInfoManager().getImageContentsSceneMediaList(3);
		// Announcing content 3's media through the broadcast object lets the reserved play go
		// ahead.
		GameObject.Find("ARBroadcastMessageObject(Clone)").GetComponent<CBroadcastMessageObject>().sendMessageImageTarget(media);
		Assert.True(App.FramesUntil(() => target.GetComponentInChildren<CARImageAudioManager>() != null));
	}
}
