// Stand-ins for the ad networks (not rebuilt): each call is a Debug.Log line of the network, call and arguments.
using UnityEngine;

namespace admob {
	public enum AdPosition { TOP_LEFT, TOP_RIGHT, BOTTOM_LEFT, BOTTOM_RIGHT, BOTTOM_CENTER }

	public class AdSize {
		public static readonly AdSize Banner = new AdSize(320, 50);
		readonly string size;
		public AdSize(int width, int height) => size = width + "x" + height;
		public override string ToString() => size;
	}

	public class Admob {
		static readonly Admob instance = new();
		bool interstitialLoaded;

		public static Admob Instance() => instance;
		public void initAdmob(string bannerId, string interstitialId) => Debug.Log($"AdMob initAdmob {bannerId} {interstitialId}");
		public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName) =>
			Debug.Log($"AdMob showBannerRelative {size} {position} {instanceName}");
		public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string nativeId, string instanceName) =>
			Debug.Log($"AdMob showNativeBannerRelative {size} {position} {instanceName}");
		public void removeNativeBanner(string instanceName) => Debug.Log($"AdMob removeNativeBanner {instanceName}");
		public void loadInterstitial() { interstitialLoaded = true; Debug.Log("AdMob loadInterstitial"); }
		/// <summary>
		/// In this stub an ad is ready right after loadInterstitial and until the next show; the
		/// real plugin reports ready only once an ad has downloaded.
		/// </summary>
		public bool isInterstitialReady() => interstitialLoaded;
		public void showInterstitial() { interstitialLoaded = false; Debug.Log("AdMob showInterstitial"); }
	}
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static void Initialize(string gameId) => Debug.Log($"Unity Ads Initialize {gameId}");
		public static void Show() => Debug.Log("Unity Ads Show");
	}
}

namespace Heyzap {
	public static class HeyzapAds {
		public static void Start(string publisherId, int options) => Debug.Log($"Heyzap Start {publisherId} {options}");
	}

	public static class HZInterstitialAd {
		public static void Fetch() => Debug.Log("Heyzap Fetch");
		public static void Show() => Debug.Log("Heyzap Show");
	}
}

namespace StartApp {
	public static class StartAppWrapper {
		public static void init() => Debug.Log("StartApp init");
		public static void loadAd() => Debug.Log("StartApp loadAd");
		public static void showAd() => Debug.Log("StartApp showAd");
		public static void showSplash() => Debug.Log("StartApp showSplash");
	}
}

public static class AppLovin {
	public static void SetSdkKey(string sdkKey) => Debug.Log($"AppLovin SetSdkKey {sdkKey}");
	public static void InitializeSdk() => Debug.Log("AppLovin InitializeSdk");
	public static void PreloadInterstitial() => Debug.Log("AppLovin PreloadInterstitial");
	public static void ShowInterstitial() => Debug.Log("AppLovin ShowInterstitial");
}
