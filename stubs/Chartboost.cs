// Plain stand-in for the Chartboost ad SDK: it reaches no ad network.
namespace ChartboostSDK;
public enum CBLocation { Default }
public enum CBMediation { AdMob }
public enum CBImpressionError { }

public static class Chartboost
{
	public static Action<bool> didInitialize;
	public static Action<CBLocation> didCloseInterstitial, didDismissRewardedVideo, didCloseRewardedVideo, didCacheRewardedVideo, didDisplayRewardedVideo;
	public static Action<CBLocation, CBImpressionError> didFailToLoadRewardedVideo;
	public static Func<CBLocation, bool> shouldDisplayRewardedVideo;
	public static Action<CBLocation, int> didCompleteRewardedVideo;

	public static void setAutoCacheAds(bool autoCacheAds) {Console.WriteLine("auto-caching " + (autoCacheAds ? "on" : "off"));}
	public static void setMediation(CBMediation mediation, string version) {Console.WriteLine("mediation " + mediation + " " + version);}
	/// <summary>
	/// Always false here; real Chartboost reports whether the SDK has initialized.
	/// </summary>
	public static bool isInitialized() {return false;}
	public static void cacheInterstitial(CBLocation location) {Console.WriteLine("interstitial cached at " + location);}

	public static void showInterstitial(CBLocation location)
	{
		Console.WriteLine("interstitial shown at " + location);
		didCloseInterstitial(location);
	}
}
