/*
 * Runs the host's Main on scripted input and compares all console output with the expected log.
 * Events strips off the length of an empty run's output, which leaves only what the input lines
 * caused; this works as long as start-up prints the same text each time. Static state such as
 * PlayerPrefs, Time.timeScale and the shared Admob instance lasts across runs, so tests set what
 * they rely on.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time.
public class Tests {
	const string StartNetworks = "AdMob initAdmob banner Interstitial;AdMob showBannerRelative 320x50 BOTTOM_CENTER defaultBanner;AdMob loadInterstitial;"
		+ "Unity Ads Initialize unity;Heyzap Start hyzapp 0;Heyzap Fetch;StartApp init;StartApp loadAd;AppLovin SetSdkKey applovin;AppLovin InitializeSdk;AppLovin PreloadInterstitial;";

	// What act writes, each line ending in ';'.
	static string Log(Action act) {
		var output = new StringWriter { NewLine = ";" };
		Console.SetOut(output);
		act();
		return output.ToString();
	}

	static string Run(string lines) => Log(() => {
		Console.SetIn(new StringReader(lines));
		// MyCamera is built into the host's assembly, so its entry point is Program.Main, which
		// takes no arguments.
		typeof(MyCamera).Assembly.EntryPoint.Invoke(null, null);
	});

	// What the host writes for these lines after Awake and Start.
	static string Events(string lines) => Run(lines).Substring(Run("").Length);

	[Fact]
	public void AwakeShowsAnInterstitialUnlessAdsAreRemoved() {
		// Starting paused checks that the run itself puts timeScale back to 1.
		Time.timeScale = 0;
		Assert.Equal(StartNetworks + "AdMob showInterstitial;" + StartNetworks, Run(""));
		Assert.Equal(1, Time.timeScale);
		var ads = new GameObject("ads");
		ads.AddComponent<AdInitialization>();
		// The run above left the shared Admob interstitial loaded, so the first call shows it and
		// clears the flag. The second call finds it not ready, and StartApp's splash is expected
		// instead.
		Assert.Equal("AdMob showInterstitial;StartApp showSplash;", Log(() => { ads.SendMessage("ShowInterstitial"); ads.SendMessage("ShowInterstitial"); }));
		// With ADSUNLOCK at 1, the interstitial and one copy of the network start-up are expected
		// to disappear from the output.
		PlayerPrefs.SetInt("ADSUNLOCK", 1);
		Assert.Equal(StartNetworks, Run(""));
		PlayerPrefs.SetInt("ADSUNLOCK", 0);
	}

	[Fact]
	public void BannerButtons() {
		string natives = Events("func2\nfunc3\nfunc4");
		Assert.Equal("AdMob showNativeBannerRelative 280x80 TOP_RIGHT Native1;AdMob showNativeBannerRelative 280x250 BOTTOM_LEFT Native2;"
			+ "AdMob showNativeBannerRelative 280x250 BOTTOM_RIGHT Native3;", natives);
		Assert.Equal(natives, Events("func5"));
		Assert.Equal("AdMob showBannerRelative 320x50 TOP_LEFT defaultBanner;AdMob removeNativeBanner Native1;AdMob removeNativeBanner Native2;AdMob removeNativeBanner Native3;", Events("func1\nfunc6"));
	}

	[Fact]
	public void AdsScriptShowsEachNetworksFullScreenAd() {
		Assert.Equal("AdMob showInterstitial;AdMob loadInterstitial;Unity Ads Show;Heyzap Show;StartApp showAd;StartApp loadAd;AppLovin ShowInterstitial;AppLovin PreloadInterstitial;",
			Events("AdmobInter\nUnity\nHeyzap\nStartApp\nApplovin"));
	}

	[Fact]
	public void ChangecolorWrapsToTheFirstTexture() {
		Material_Texture_Change.index = 1;
		// With the host's three textures, index 1 steps to 2 and sets blue, then wraps to 0 and
		// sets red.
		Assert.Equal("2cuurent index;Ball._MainTex = blue;0cuurent index;Ball._MainTex = red;", Events("changecolor\nchangecolor"));
	}

	[Fact]
	public void ButtonManager() {
		AudioListener.volume = 0;
		Assert.Equal("Open URL https://example.org;Load scene Level2;Play impact at volume 1;", Events("openurl https://example.org\nloadscene Level2\nplayaudio1"));
		Assert.Equal(1, AudioListener.volume);
		Time.timeScale = 0;
		new GameObject("ui").AddComponent<buttonmanager1>().loadscene("Level2");
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void CameraFollowsTheBallWithTheOffsetOfTheZoneItEnters() {
		// The ball sits at (0, 1, 0), so each position is a zone's offset plus 1 in y. A collider
		// tagged Cube leaves the previous position in place.
		Assert.Equal("Camera at (-10, 11, -17.587);Camera at (-10, 11, -17.587);Camera at (10, 11, 244.7);Camera at (10, 11, -10);",
			Events("enter left\nenter rit Cube\nenter rit\nenter center"));
		new GameObject("zone").AddComponent<campositionsetting>().gameObject.SendMessage("OnTriggerEnter", new GameObject("ball") { tag = "Ball" }.AddComponent<Collider>());
		Assert.Equal(new Vector3(), GameObject.FindGameObjectWithTag("MainCamera").GetComponent<MyCamera>().targetOffsetPos);
	}
}
