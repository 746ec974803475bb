/*
 * Sets the time scale back to 1 on Awake. Unless the ADSUNLOCK preference is nonzero, it then
 * starts the ad SDKs, shows a bottom banner, preloads interstitials and tries to show one right
 * away. ShowInterstitial shows an AdMob interstitial if one has loaded, or a StartApp splash
 * otherwise. The public func methods place or remove AdMob banners, and the native ones are
 * tracked by the names Native1 to Native3.
 */
using admob;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class AdInitialization : MonoBehaviour {

    void Awake()
    {
        // Time.timeScale is global and persists across scene loads, so this undoes any earlier
        // pause.
        Time.timeScale = 1;
        // GetInt returns 0 for a missing key, so ads run until ADSUNLOCK is set to a nonzero
        // value.
        if(PlayerPrefs.GetInt("ADSUNLOCK") == 0)
        {
            admob.Admob.Instance().initAdmob("banner", "Interstitial");
            admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");
            admob.Admob.Instance().loadInterstitial();

            Advertisement.Initialize("unity");

            Heyzap.HeyzapAds.Start("hyzapp", 0);
            Heyzap.HZInterstitialAd.Fetch();

            StartAppWrapper.init();
            StartAppWrapper.loadAd();

            AppLovin.SetSdkKey("applovin");
            AppLovin.InitializeSdk();
            AppLovin.PreloadInterstitial();
            ShowInterstitial();
        }
    }
    void ShowNextLevel()
    {
    }
    void ShowInterstitial()
    {
        // Only one ad is shown per call: the AdMob interstitial if it has finished loading,
        // otherwise the StartApp splash.
        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
        }
        else
        {
            StartAppWrapper.showSplash();
        }
    }
   public void func1() {
        // Reuses the "defaultBanner" name that Awake used for the bottom banner, this time at
        // top-left.
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");
    }

    public void func2() {
   
        // The last argument is the name that func6 later passes to removeNativeBanner.
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 80), admob.AdPosition.TOP_RIGHT, 0, "ADMOB_NATIVE_AD_UNIT_ID_1", "Native1");
    }

    public void func3() {
      
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 250), admob.AdPosition.BOTTOM_LEFT, 0, "ADMOB_NATIVE_AD_UNIT_ID_2", "Native2");
    }
    public void func4()
    {

        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 250), admob.AdPosition.BOTTOM_RIGHT, 0, "ADMOB_NATIVE_AD_UNIT_ID_3", "Native3");
    }
    public void func5()
    {
        // Shows all three native banners together, with the same sizes, positions and names as
        // func2 to func4.
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 80), admob.AdPosition.TOP_RIGHT, 0, "ADMOB_NATIVE_AD_UNIT_ID_1", "Native1");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 250), admob.AdPosition.BOTTOM_LEFT, 0, "ADMOB_NATIVE_AD_UNIT_ID_2", "Native2");
        admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 250), admob.AdPosition.BOTTOM_RIGHT, 0, "ADMOB_NATIVE_AD_UNIT_ID_3", "Native3");
    }
    public void func6()
    {
        // Removal goes by name, so it takes down the banners that func2 to func5 created under
        // these names.
        admob.Admob.Instance().removeNativeBanner("Native1");
        admob.Admob.Instance().removeNativeBanner("Native2");
        admob.Admob.Instance().removeNativeBanner("Native3");
    }
}
