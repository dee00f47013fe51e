/*
 * Checks that MyAdvertisementManager's ad requests reach the expected bridge methods by reading
 * the static call log AndroidJavaClass keeps, and feeds bridge answers through its static Returns
 * table.
 */
using UnityEngine;
using Xunit;

public class AdTests
{
	public AdTests()
	{
		// Calls is static and shared by all tests, so it is emptied before each one; xUnit builds
		// a new AdTests per test.
		AndroidJavaClass.Calls.Clear();
	}

	[Fact]
	public void EachAdCallsItsBridgeMethod()
	{
		MyAdvertisementManager.OnShowBannerAds(true);
		MyAdvertisementManager.OnShowLoopBannerAds(true);
		MyAdvertisementManager.OnShowVideoAds();
		MyAdvertisementManager.OnShowConfirmVideoAds();
		MyAdvertisementManager.OnShowInnerAds(10);
		MyAdvertisementManager.OnShowNativeAds(10);
		MyAdvertisementManager.OnShowScreenVideoAds(10);
		// Names appear in call order with the class prefix removed, so reordering the calls above
		// changes the expected string.
		Assert.Equal(
			"mediaLoadBanner(True) mediaLoopBanner() mediaLoadReward() mediaLoadConfirmVideo() mediaLoadInter() mediaLoadNative() mediaLoadInterVideo()",
			string.Join(" ", AndroidJavaClass.Calls).Replace("org.roid.sharp.ILBridge.", ""));
	}

	[Fact]
	public void RolledAdsNeverShowAtZero()
	{
		// With zero passed, no bridge call may happen in any of 100 tries.
		for (int i = 0; i < 100; i++)
		{
			MyAdvertisementManager.OnShowInnerAds(0);
			MyAdvertisementManager.OnShowNativeAds(0);
			MyAdvertisementManager.OnShowScreenVideoAds(0);
		}
		Assert.Empty(AndroidJavaClass.Calls);
	}

	[Fact]
	public void MediaFlagIsWhatTheBridgeAnswers()
	{
		// CallStatic<T> casts this stored value to int, so it must be boxed as an int.
		AndroidJavaClass.Returns["getMediaFlag"] = 3;
		Assert.Equal(3, MyAdvertisementManager.OnGetMediaFlag());
	}
}
