/*
 * Fires the SDK's init callbacks by hand, asks for ads now and delayed, then waits so the delayed
 * one runs.
 */
using ChartboostSDK;

var helper = ChartboostHelper.Instance;
Chartboost.didInitialize(false);
Chartboost.didInitialize(true);
helper.ShowChartboostAd();
helper.ShowChartboostAd(0.5f);
await Task.Delay(1000);
Console.WriteLine("rewarded video: " + Chartboost.shouldDisplayRewardedVideo(CBLocation.Default));
