/*
 * Wraps the Chartboost interstitial flow in a singleton Unity component. OnEnable subscribes
 * handlers to the SDK's static events, and Start turns on automatic caching and sets AdMob
 * mediation. A successful initialize callback then caches an interstitial at the default location.
 * Closing an interstitial bumps a counter whose new value is passed to GoogleEvents.Instance.
 */
using UnityEngine;
using ChartboostSDK;

public class ChartboostHelper : SingeltonBase<ChartboostHelper>
{
    #region THE ONLY AD CODES YOU NEED
    /// <summary>
    /// Counts interstitial closes since this component was created, so the first close reports 1
    /// and the third reports 3.
    /// </summary>
    int counter;
    private void Start()
    {
        Chartboost.setAutoCacheAds(true);
        Chartboost.setMediation(CBMediation.AdMob, "1.0");
        Chartboost.isInitialized();

    }

    private void OnEnable()
    {
        Chartboost.didInitialize += didInitialize;
        Chartboost.didCloseInterstitial += didClose;
        Chartboost.didFailToLoadRewardedVideo += didFailToLoadRewardedVideo;
        Chartboost.didDismissRewardedVideo += didDismissRewardedVideo;
        Chartboost.didCloseRewardedVideo += didCloseRewardedVideo;
        Chartboost.didCacheRewardedVideo += didCacheRewardedVideo;
        Chartboost.shouldDisplayRewardedVideo += shouldDisplayRewardedVideo;
        Chartboost.didCompleteRewardedVideo += didCompleteRewardedVideo;
        Chartboost.didDisplayRewardedVideo += didDisplayRewardedVideo;
    }

    void didInitialize(bool status)
    {
        if (status)
        {
            Chartboost.cacheInterstitial(CBLocation.Default);
        }
    }
    void Update()
    {
    }
    public void ShowChartboostAd()
    {
        Chartboost.showInterstitial(CBLocation.Default);
    }
    public void ShowChartboostAd(float time)
    {
        // Schedules the show by method name with Unity's Invoke, to run after time seconds.
        Invoke("ShowChartboostAd", time);
    }
    void didClose(CBLocation location)
    {
        counter += 1;
        GoogleEvents.Instance.ChartboostEvent(counter);
    }
	
	void didFailToLoadRewardedVideo(CBLocation location, CBImpressionError error) {}
	void didDismissRewardedVideo(CBLocation location) {}
	void didCloseRewardedVideo(CBLocation location) {}
	void didClickRewardedVideo(CBLocation location) {}
	void didCacheRewardedVideo(CBLocation location) {}
	/// <summary>
	/// Returning false declines every rewarded video the SDK asks to display.
	/// </summary>
	bool shouldDisplayRewardedVideo(CBLocation location) {return false;}
	void didCompleteRewardedVideo(CBLocation location, int reward) {}
	void didDisplayRewardedVideo(CBLocation location) {}
}
#endregion
