/*
 * Builds parent-app links with the app's number coder, passes them to CURLSchemeManager and checks
 * url_scheme row 1. On a new device that row already exists with service 1 active. A parsed link
 * replaces the row's service, client, division and return scheme, and the camera scene then loads
 * the new service's group. Bad links throw and leave the row unchanged.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The URL-scheme link a parent app opens this app with.</summary>
public class URLSchemeTests
{
	public URLSchemeTests() { App.NewDevice(); }

	/// <summary>A parent app's link: head, the width prefix, the coded digits, the return scheme.</summary>
	static string Link(string prefix, string digits, string returnScheme)
	{
		var code = new GUIExtension_NumCodeManager();
		code.makeCode(digits);
		// The loop runs no frames, so it returns only after makeCode sets isDone by itself.
		while (!code.isDone) { }
		return "arviewer://post?" + prefix + code.getStrCode + "&r=" + returnScheme;
	}

	static DataRow Row() { return App.Sql("SELECT * FROM url_scheme WHERE scheme_id = 1").Rows[0]; }

	[Fact]
	public void ALinkBecomesTheActiveServiceAndTheCameraBuildsItsGroup()
	{
		// With the 3E prefix these digits are expected to give service 2, client 12345 and div 1;
		// both the stored and the active service become 2.
		string link = Link("3E", "000021234501", "parentapp://back");
		new CURLSchemeManager().analysisURLScheme(link);
		DataRow row = Row();
		Assert.Equal(link, row["url_scheme"]);
		Assert.Equal(new object[] { 2L, 2L, 12345L, 1L, 1L, "parentapp://back" },
			new[] { row["service_id"], row["active_service_id"], row["client_id"], row["service_div"], row["active_service_div"], row["retrun_url_scheme"] });

		App.Launch();
		App.Hub<GUIManager_Top>().LoadScene_Start_CStartWindow(string.Empty);
		Engine.Frames(3);
		App.Printed();
		App.Do("tap OnTouch_Start_ArCamera");
		// The camera then reads the sensing data of group 2 and builds ImageTarget00000005 under
		// the target root.
		Assert.Contains("image_contents_group/2/sensing/1_sensing_data.xml", App.Printed());
		Assert.NotNull(GameObject.Find("ARImageTargetRoot(Clone)").transform.Find("ImageTarget00000005"));
	}

	[Fact]
	public void TheD2PrefixReadsSixDigitIds()
	{
		new CURLSchemeManager().analysisURLScheme(Link("d2", "00000312345602", "p://"));
		// The d2 digits are two longer and are read as service 3, the six-digit client 123456 and
		// div 2.
		Assert.Equal(new object[] { 3L, 123456L, 2L }, new[] { Row()["service_id"], Row()["client_id"], Row()["service_div"] });
	}

	[Theory]
	[InlineData("arviewer://post?3EBAD&r=p://")]
	[InlineData("otherapp://post?3EABC&r=p://")]
	public void ABadLinkIsRefusedAndNothingIsStored(string link)
	{
		var manager = new CURLSchemeManager();
		// One link has a bad code and the other a different scheme head. Both must throw exactly
		// Exception, since Throws matches the exact type, and row 1 must keep active service 1 and
		// its empty url_scheme.
		Assert.Throws<Exception>(() => manager.analysisURLScheme(link));
		Assert.Equal(1L, Row()["active_service_id"]);
		Assert.Equal("", Row()["url_scheme"]);
	}

	[Fact]
	public void TheCodeIsReadCaseFreeWithoutDigitsAndAChangedLetterFailsItsChecksum()
	{
		string link = Link("3E", "000021234501", "p://");
		// at is the fourth character of the coded part; changing that letter must fail the
		// checksum and leave service 1 stored.
		int at = "arviewer://post?3E".Length + 3;
		string broken = link.Substring(0, at) + (link[at] == 'A' ? 'B' : 'A') + link.Substring(at + 1);
		Assert.Throws<Exception>(() => new CURLSchemeManager().analysisURLScheme(broken));
		Assert.Equal(1L, Row()["service_id"]);

		// This link has a digit 7 inserted and its code lowercased, and it still stores service 2.
		string loose = link.Substring(0, at) + "7" + link.Substring(at).Replace("&r=", "&r=").ToLower().Replace("&r=p://", "&r=p://");
		new CURLSchemeManager().analysisURLScheme(loose);
		Assert.Equal(2L, Row()["service_id"]);
	}

	[Fact]
	public void CompareIsTrueOnlyForTheActiveService()
	{
		var manager = new CURLSchemeManager();
		// Only a link for service 1, the active service of the new row, compares true.
		Assert.True(manager.cmpURLScheme(Link("3E", "000011234501", "p://")));
		Assert.False(manager.cmpURLScheme(Link("3E", "000021234501", "p://")));
	}

	[Fact]
	public void ReturnOpensTheStoredSchemeOrTheFallback()
	{
		var manager = new CURLSchemeManager();
		manager.analysisURLScheme(Link("3E", "000021234501", "parentapp://back"));
		App.Printed();
		// Returning opens the stored return scheme and asks the engine to quit; once the table has
		// been emptied, it opens the fallback address instead.
		manager.returnApplication();
		Assert.Contains("[device] open URL parentapp://back", App.Printed());
		Assert.True(Engine.QuitRequested);

		App.Sql("DELETE FROM url_scheme");
		manager.returnApplication();
		Assert.Contains("[device] open URL http://www.vendor-home.example/", App.Printed());
	}

	[Fact]
	public void TheOpeningLinkComesFromTheDevice()
	{
		// getUrlScheme reads the opening link from ARV_URL_SCHEME; the variable is cleared in
		// finally so that later tests do not see it.
		Environment.SetEnvironmentVariable("ARV_URL_SCHEME", "arviewer://post?3EXYZ&r=p://");
		try { Assert.Equal("arviewer://post?3EXYZ&r=p://", new CURLSchemeManager().getUrlScheme()); }
		finally { Environment.SetEnvironmentVariable("ARV_URL_SCHEME", null); }
	}
}
