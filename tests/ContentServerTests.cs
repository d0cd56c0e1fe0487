/*
 * Runs the program's network requests against a local content server started on a free port and
 * serving files from a data folder. The constructor starts a new device, starts the server,
 * launches the program and points four URL tables at the server. Dispose stops the server again.
 * Json and File start a load through the Top scene hub and run frames until its callback gives a
 * result. Stored opens a connection for a single read. The tests check parsed DTOs, the files
 * saved under the data folder, the order of the camera's downloads, and how loading, saving and
 * decoding fail.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The app's requests against the content server stand-in, through the scene hub's load pipeline.</summary>
public class ContentServerTests : IDisposable
{
	readonly ContentServer server;
	readonly GUIManager hub;

	/// <summary>
	/// The URL tables are rewritten only after Launch, so each request made by a test goes to this
	/// server. log_puturl is left as it is.
	/// </summary>
	public ContentServerTests()
	{
		App.NewDevice();
		int port = FreePort();
		server = new ContentServer(Path.Combine(App.Root, "stubs", "ContentServer", "data"), port);
		server.Start();
		App.Launch();
		foreach (string table in new[] { "application_geturl", "search_geturl", "contents_geturl", "key_geturl" })
			App.Sql("UPDATE " + table + " SET geturl = 'http://127.0.0.1:" + port + "/'");
		hub = App.Hub<GUIManager_Top>();
	}

	public void Dispose() { server.Stop(); }

	/// <summary>
	/// Binding port 0 lets the system choose a port, and stopping the listener releases it again.
	/// Some tests use such a port as an address where nothing listens.
	/// </summary>
	static int FreePort()
	{
		var free = new TcpListener(IPAddress.Loopback, 0);
		free.Start();
		int port = ((IPEndPoint)free.LocalEndpoint).Port;
		free.Stop();
		return port;
	}

	/// <summary>
	/// The connection is closed even when the read throws.
	/// </summary>
	static T Stored<T>(Func<db_cl_base, T> read)
	{
		var db = new db_cl_base();
		db.OpenDB();
		try { return read(db); }
		finally { db.CloseDB(); }
	}

	/// <summary>
	/// Each use reads the contents URL list anew.
	/// </summary>
	static List<DbContentsGeturl> Contents { get { return Stored(db => new DbContentsGeturlDaoImpl(db).findAll()); } }

	/// <summary>
	/// The callback stores the result. A null result never ends the wait, so the assert fails after
	/// ten seconds.
	/// </summary>
	T Json<T>(NetAccess request)
	{
		object result = null;
		hub.StartJsonLoad<T>(request, r => result = r);
		Assert.True(App.FramesUntil(() => result != null));
		return (T)result;
	}

	/// <summary>
	/// The callback gives a path relative to the data folder, and it is joined to that folder here.
	/// </summary>
	string File(NetAccess request, string savePath)
	{
		object result = null;
		hub.StartFileLoad(request, savePath, r => result = r);
		Assert.True(App.FramesUntil(() => result != null));
		return Path.Combine(App.DataPath, (string)result);
	}

	[Fact]
	public void VersionCheckCarriesTheApplicationAndEachUrlList()
	{
		var dto = Json<DtoAppVersionCheckInfomation>(new NetAccessAppVersionCheckInfomation(Stored(db => new DbApplicationGeturlDaoImpl(db).findAll())));
		Assert.Equal("Application versionName", dto.ApplicationList[0].getVersionName());
		Assert.Equal(new DateTime(2026, 12, 1), dto.ApplicationList[0].getVersionUpdateDate());
		foreach (var list in new System.Collections.IList[] { dto.ApplicationGerurlList, dto.SearchGerurlList, dto.ContentsGerurlList, dto.KeyGerurlList, dto.LogPuturlList })
			Assert.Single(list);
		// The port here comes from the served data, not from the test's server, which shows that
		// the list was parsed from the response.
		Assert.Equal("http://127.0.0.1:8480/", dto.ContentsGerurlList[0].getGeturl());
	}

	[Fact]
	public void ServiceInfoDownloadAndUpdateCarryEveryList()
	{
		var search = Stored(db => new DbSearchGeturlDaoImpl(db).findAll());
		foreach (NetAccess request in new NetAccess[] { new NetAccessServiceInfomationDownload(search, 2, 1), new NetAccessServiceInfomationUpdate(search, 1, 1) })
		{
			var dto = Json<DtoServiceInfomationDownload>(request);
			// Every generic (list) property of the DTO must hold exactly one item, for the
			// download and the update request alike.
			foreach (PropertyInfo list in typeof(DtoServiceInfomationDownload).GetProperties())
				if (list.PropertyType.IsGenericType) Assert.Single((System.Collections.IList)list.GetValue(dto));
			Assert.Equal(dto.ServiceId, dto.ServiceList[0].getServiceId());
			Assert.Equal(8, dto.ImageContentsSceneMediaList[0].getContentsId());
		}
	}

	[Fact]
	public void TheActionKeyIsAskedForWithTheUserKey()
	{
		var keys = Stored(db => new DbKeyGeturlDaoImpl(db).findAll());
		var user = Json<DtoAppVersionCheckEntryUserIdentifyKey>(new NetAccessAppVersionCheckEntryUserIdentifyKey(keys));
		Assert.Equal("1001", user.UserIdentifyKey.getIdentifyKey());
		// The user key from the first response is parsed to an int and sent with the action key
		// request, so the two calls must run in this order.
		var action = Json<DtoAppVersionCheckEntryActionIdentifyKey>(new NetAccessAppVersionCheckEntryActionIdentifyKey(keys, int.Parse(user.UserIdentifyKey.getIdentifyKey())));
		Assert.Equal("2001", action.ActionIdentifyKey.getIdentifyKey());
	}

	[Fact]
	public void GroupDownloadsAreSavedAndTheSensingZipExtracted()
	{
		// After the zip is saved it is extracted beside it, with files named after the group id
		// ("1_sensing_data.xml").
		string zip = File(new NetAccessServiceDownloadImageContentsGroupSensing(Contents, 1, 1), "image_contents_group/1/sensing/sensing_data.zip");
		Assert.True(System.IO.File.Exists(zip));
		Assert.Contains("<ImageTarget name=\"8\"", System.IO.File.ReadAllText(Path.Combine(App.DataPath, "image_contents_group/1/sensing/1_sensing_data.xml")));
		Assert.True(System.IO.File.Exists(Path.Combine(App.DataPath, "image_contents_group/1/sensing/1_sensing_data.dat")));

		var saves = new Dictionary<NetAccess, string> {
			{ new NetAccessImageContentsGroupIcon(Contents, 1, 1), "image_contents_group/1/contents_group_icon.png" },
			{ new NetAccessImageContentsGroupSnapshotPictureInsertImage(Contents, 1, 1), "image_contents_group/1/snapshot_picture_insert_image.png" },
			{ new NetAccessAirtagContentsGroupIcon(Contents, 1, 1), "airtag_contents_group/1/contents_group_icon.png" },
			{ new NetAccessAirtagContentsGroupSnapshotPictureInsertImage(Contents, 1, 1), "airtag_contents_group/1/snapshot_picture_insert_image.png" } };
		foreach (var save in saves)
			Assert.Equal(68, new FileInfo(File(save.Key, save.Value)).Length);
	}

	[Fact]
	public void ContentDownloadsAreSavedWhereTheManagersSay()
	{
		var icon = new CContentsDownloadIconManager();
		var snapshot = new CContentsDownloadSnapshotImageManager();
		var photo = new CContentsDownloadSceneMediaPhotoManager();
		var model = new CContentsDownloadSceneMedia3DManager();
		var audio = new CContentsDownloadSceneMediaAudioManager();
		var movie = new CContentsDownloadSceneMediaMovieManager();
		// Every manager is set to service 1 and contents 8, and the scene media managers also to
		// detail 1. Each builds its request and save path from these values.
		icon.setActivServiceId(1); icon.setContentsId(8);
		snapshot.setActivServiceId(1); snapshot.setContentsId(8);
		photo.setActivServiceId(1); photo.setContentsId(8); photo.setContentsDetailNo(1);
		model.setActivServiceId(1); model.setContentsId(8); model.setContentsDetailNo(1);
		audio.setActivServiceId(1); audio.setContentsId(8); audio.setContentsDetailNo(1);
		movie.setActivServiceId(1); movie.setContentsId(8); movie.setContentsDetailNo(1);
		File(icon.getUrlDownload(), icon.getIconFilePath());
		File(snapshot.getUrlDownload(), snapshot.getSnapShotFilePath());
		File(photo.getUrlDownload(), photo.getPhotoFilePath());
		File(model.getUrlDownload(), model.get3DFilePath());
		File(audio.getUrlDownload(), audio.getAudioFilePath());
		File(movie.getUrlDownload(), movie.getMovieFilePath());
		var info = new CContentsInfoManager();
		// Sounds are requested for media divisions 2, 3 and 5 and saved to the audio path of the
		// matching manager.
		File(info.getNetAccessSound(8, 1, 2), photo.getAudioFilePath());
		File(info.getNetAccessSound(8, 1, 3), model.getAudioFilePath());
		File(info.getNetAccessSound(8, 1, 5), movie.getAudioFilePath());
		foreach (string path in new[] { "contents_icon.png", "snapshot_picture_insert_image.png", "scene_media/1/media.png", "scene_media/1/media.unity3d",
			"scene_media/1/media.mp3", "scene_media/1/media.ogm", "scene_media/1/sound.mp3" })
			Assert.True(System.IO.File.Exists(Path.Combine(App.DataPath, "image_contents/8/" + path)), path);
		// The saved bundle is plain text, which lets the test look for the word "Animation" in it.
		Assert.Contains("Animation", System.IO.File.ReadAllText(Path.Combine(App.DataPath, "image_contents/8/scene_media/1/media.unity3d")));
	}

	[Fact]
	public void TheCameraDownloadsWhatIsMissingInOrderAndAnnouncesIt()
	{
		App.Do("tap OnTouch_Top_SearchMember");
		App.Do("tap OnTouch_Start_ArCamera");
		string icon = Path.Combine(App.DataPath, "image_contents/8/contents_icon.png");
		// The icon is the last download, so once it exists the earlier ones have finished. Three
		// more frames let the log catch up.
		Assert.True(App.FramesUntil(() => System.IO.File.Exists(icon)));
		Engine.Frames(3);
		string printed = App.Printed();
		int media = printed.IndexOf("contents_id=8&contents_detail_no=1&media_div=2 -> ");
		int sound = printed.IndexOf("ar_camera_image_contents_scene_media_sound.ws");
		int snapshot = printed.IndexOf("ar_camera_image_contents_snapshot_picture_insert_image.ws");
		int iconAt = printed.IndexOf("ar_camera_image_contents_icon.ws");
		// IndexOf gives -1 for a missing line, so "0 < media" together with the chain proves that
		// all four requests happened and ran in this order.
		Assert.True(0 < media && media < sound && sound < snapshot && snapshot < iconAt, printed);
		Assert.True(System.IO.File.Exists(Path.Combine(App.DataPath, "image_contents/8/scene_media/1/sound.mp3")));

		App.Do("found 8");
		Assert.NotNull(GameObject.Find("ARImageTargetRoot(Clone)/ImageTarget00000008/parentPhotoTexTure_gameObject/ARImagePhotoManager_GameObgect01"));
	}

	[Fact]
	public void AContentWithoutSnapshotSkipsItAndCompletesOnItsIcon()
	{
		App.Sql("UPDATE image_contents SET snapshot_picture_insert_div = 0 WHERE contents_id = 8");
		App.Do("tap OnTouch_Top_SearchMember");
		App.Do("tap OnTouch_Start_ArCamera");
		var manager = new CContentsDownLoadManager();
		manager.setList();
		var order = new List<string>();
		// Each step reads the next request, records its save path and marks it complete. The cap
		// of five entries ends the loop if the list never moves on.
		for (NetAccess next; (next = manager.getNextDownloadNetAccess()) != null && order.Count < 5; manager.setDownloadComplete())
			order.Add(manager.getSaveScenePath());
		// With snapshot_picture_insert_div = 0 the snapshot is skipped, and the list still ends on
		// the icon.
		Assert.Equal(new[] { "image_contents/8/scene_media/1/media.png", "image_contents/8/scene_media/1/sound.mp3", "image_contents/8/contents_icon.png" }, order);
	}

	[Fact]
	public void AContentAloneInTheListStaysToDownloadWhenItIsMovedUp()
	{
		App.Sql("DELETE FROM image_contents WHERE contents_id <> 8");
		UnityEngine.Object.Instantiate(Resources.Load("ARImageTargetRoot"));
		var manager = new CContentsDownLoadManager();
		manager.setList();
		// Moving the only content up must keep it in the list rather than drop it.
		manager.swapSecond(8);
		Assert.NotNull(manager.getNextDownloadNetAccess());
		Assert.Equal("image_contents/8/scene_media/1/media.png", manager.getSaveScenePath());
	}

	[Fact]
	public void ASaveThatCannotBeWrittenEndsWithItsErrorFlag()
	{
		// These give two paths that cannot be written: a file standing where a folder is needed,
		// and a folder already named like the file.
		System.IO.File.WriteAllText(Path.Combine(App.DataPath, "blocker"), "");
		Directory.CreateDirectory(Path.Combine(App.DataPath, "folder.png"));
		foreach (string path in new[] { "blocker/icon.png", "folder.png" })
		{
			var file = new GUIExtension_File();
			file.StartFileSave(path, new byte[] { 1 });
			// A failed save still reaches progress 1 and sets isError.
			Assert.True(App.FramesUntil(() => file.GetSaveProgress() == 1), path);
			Assert.True(file.isError, path);
		}
	}

	[Fact]
	public void AFailedLoadWithNoErrorListenerGoesOnToTheNextUrl()
	{
		// Clearing both static events removes listeners left by earlier loads, so this load runs
		// with no error listener and only the handler added below.
		foreach (string name in new[] { "EventError", "EventComplete" })
			typeof(GUIExtension_Load).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
		byte[] loaded = null;
		GUIExtension_Load.EventComplete += bytes => loaded = bytes;
		string good = Path.Combine(App.Root, "Assets", "StreamingAssets", "initdb.sql");
		// The first URL points at a port where nothing listens, and the second at a local file, so
		// the bytes can only come from the second.
		hub.GetComponent<GUIExtension_Load>().StartFileLoad(new[] { "http://127.0.0.1:" + FreePort() + "/", "file://" + good }, new string[0], new string[0]);
		Assert.True(App.FramesUntil(() => loaded != null));
		Assert.Equal(System.IO.File.ReadAllBytes(good), loaded);
	}

	[Fact]
	public void ARequestToAServerThatIsDownIsLoggedAndTheNextOneWorks()
	{
		// Only the application URL is broken, so the icon load that follows goes through the
		// contents URL and must still complete.
		App.Sql("UPDATE application_geturl SET geturl = 'http://127.0.0.1:" + FreePort() + "/'");
		hub.StartJsonLoad<DtoAppVersionCheckInfomation>(new NetAccessAppVersionCheckInfomation(Stored(db => new DbApplicationGeturlDaoImpl(db).findAll())), r => { });
		Assert.True(App.FramesUntil(() => App.Printed().Contains("GUIExtension_Load error")));
		File(new NetAccessImageContentsGroupIcon(Contents, 1, 1), "unused.png");
	}

	[Fact]
	public void TheCodecRoundTripsAndABadChecksumIsRefused()
	{
		var code = new GUIExtension_CodeManager();
		code.makeCode("{\"UserIdentifyKey\":{\"identifyKey\":\"1001\"}}");
		// Waits without running frames until the code is made.
		while (!code.isDone) { }
		var json = new GUIExtension_Json();
		// decodeJson is private and generic, so it is closed over the DTO type and called through
		// reflection.
		MethodInfo decode = typeof(GUIExtension_Json).GetMethod("decodeJson", BindingFlags.Instance | BindingFlags.NonPublic).MakeGenericMethod(typeof(DtoAppVersionCheckEntryUserIdentifyKey));
		var dto = (DtoAppVersionCheckEntryUserIdentifyKey)decode.Invoke(json, new object[] { code.getStrCode });
		Assert.Equal("1001", dto.UserIdentifyKey.getIdentifyKey());

		string good = code.getStrCode;
		// The last character is always changed, for example "…a1" becomes "…a2" and "…a7" becomes
		// "…a1", so the checksum no longer matches.
		string bad = good.Substring(0, good.Length - 1) + (good.EndsWith("1") ? "2" : "1");
		// Reflection wraps the thrown exception, so its message is read from InnerException.
		var refused = Assert.Throws<TargetInvocationException>(() => decode.Invoke(json, new object[] { bad }));
		Assert.Equal("Checksum error", refused.InnerException.Message);
		Assert.True(json.isError);
	}

	[Fact]
	public void ALoadWithoutFieldsIsAGetAgainAfterAPost()
	{
		var load = hub.GetComponent<GUIExtension_Load>();
		string url = "http://127.0.0.1:" + server.Port + "/app_version_check_infomation.ws";
		load.StartFileLoad(new[] { url }, new[] { "AccessLog" }, new[] { "x" });
		// Printed clears what it returns, so the second wait below sees only output written after
		// this point.
		Assert.True(App.FramesUntil(() => App.Printed().Contains("[server] POST")));
		// Without fields, the same load must go out as a GET again.
		load.StartFileLoad(new[] { url }, new string[0], new string[0]);
		Assert.True(App.FramesUntil(() => App.Printed().Contains("[server] GET")));
	}

	[Fact]
	public void TheMediaUrlCarriesTheMediaDivision()
	{
		string url = new CURLDownloadManager().getUrlMediaMovieDownload("1", "8", "1", "5")[0];
		// The fourth argument ends up as media_div, after the market division and the other ids.
		Assert.EndsWith("market_div=" + CTerminalInfo.market_div + "&service_id=1&contents_id=8&contents_detail_no=1&media_div=5", url);
	}
}
