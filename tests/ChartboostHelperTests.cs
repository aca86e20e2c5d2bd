/*
 * Tests ChartboostHelper through console output. The static constructor sends Console to one
 * shared StringWriter, creates the helper once and keeps its startup output. Each test then reads
 * and clears the buffer with Next. The writer and the singleton are static, so all tests share
 * them, and each Next returns only the text written since the previous call.
 */
using ChartboostSDK;
using Xunit;

public class ChartboostHelperTests
{
	static readonly StringWriter log = new();
	static readonly string started;

	static ChartboostHelperTests()
	{
		Console.SetOut(log);
		_ = ChartboostHelper.Instance;
		started = Next();
	}

	static string Next()
	{
		var next = log.ToString();
		log.GetStringBuilder().Clear();
		return next;
	}

	[Fact]
	public void StartsOnce()
	{
		Assert.Same(ChartboostHelper.Instance, ChartboostHelper.Instance);
		Assert.Equal("auto-caching on\nmediation AdMob 1.0\n", started);
	}

	[Fact]
	public void PreloadsAfterSuccessOnly()
	{
		Chartboost.didInitialize(false);
		Chartboost.didInitialize(true);
		Assert.Equal("interstitial cached at Default\n", Next());
	}

	[Fact]
	public async Task ShowsAfterTheDelay()
	{
		ChartboostHelper.Instance.ShowChartboostAd(0.5f);
		Assert.Equal("", Next());
		await Task.Delay(1000);
		Assert.StartsWith("interstitial shown at Default", Next());
	}

	[Fact]
	public void CountsCloses()
	{
		Chartboost.didCloseInterstitial(CBLocation.Default);
		// Takes the count from the first close's output, so the check holds whatever count earlier
		// closes left behind.
		var count = int.Parse(Next().Split("closes ")[1]);
		Chartboost.didCloseInterstitial(CBLocation.Default);
		Assert.Equal("Google event: Chartboost closes " + (count + 1) + "\n", Next());
	}

	[Fact]
	public void RefusesRewardedVideos()
	{
		Assert.False(Chartboost.shouldDisplayRewardedVideo(CBLocation.Default));
	}
}
