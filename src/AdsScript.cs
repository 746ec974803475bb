/*
 * Starts the same ad SDKs as AdInitialization on Start, but without checking ADSUNLOCK. It then
 * exposes one public method per network for showing an interstitial.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;
using StartApp;


public class AdsScript : MonoBehaviour {

	// Use this for initialization

	void Start () {
		admob.Admob.Instance().initAdmob("banner", "Interstitial");
		admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
		admob.Admob.Instance().loadInterstitial();

		Advertisement.Initialize("unity");

		global::Heyzap.HeyzapAds.Start("hyzapp", 0);
		HZInterstitialAd.Fetch();

		StartAppWrapper.init();
		StartAppWrapper.loadAd();

		AppLovin.SetSdkKey("applovin");
		AppLovin.InitializeSdk();
		AppLovin.PreloadInterstitial();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void AdmobInter()
	{
		// Reloads right after showing, so a later call has an ad ready. Unity and Heyzap do not
		// reload here.
		admob.Admob.Instance().showInterstitial();
		admob.Admob.Instance().loadInterstitial();
	}


	public void Unity()
	{
		Advertisement.Show();

	}

	public void Heyzap()
	{
		HZInterstitialAd.Show();

	}

	public void StartApp()
	{
		StartAppWrapper.showAd();

		StartAppWrapper.loadAd();
	}

	public void  Applovin()
	{
		AppLovin.ShowInterstitial();


		AppLovin.PreloadInterstitial();
	}



}
