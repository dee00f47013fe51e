/*
 * Forwards ad requests from Unity to static methods of one Android Java class through
 * AndroidJavaClass, logging each request first. The interstitial, native and full-screen video
 * calls fire only when a random roll beats a caller-given weight. The banner and video calls
 * always go through, and one method reads an int flag back. Each call creates its own Java class
 * handle.
 */
using UnityEngine;

public class MyAdvertisementManager
{
	public static bool isFirstInGame = true;

	public static void OnShowInnerAds(int indexborder)
	{
		Debug.Log("sasa--弹出插屏广告：" + indexborder);
		// Range(0, 10) yields 0 to 9, so an indexborder of 3 fires about 30% of the time, 0 or
		// less never, and 10 or more always.
		if (UnityEngine.Random.Range(0, 10) < indexborder)
		{
			new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic("mediaLoadInter");
		}
	}

	public static void OnShowBannerAds(bool istop)
	{
		Debug.Log("sasa--弹出Banner广告：" + istop);
		// Unlike the loop banner call, this one passes istop on as the Java argument.
		new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic("mediaLoadBanner", istop);
	}

	public static void OnShowNativeAds(int indexborder)
	{
		Debug.Log("sasa--弹出原生插屏广告：" + indexborder);
		if (UnityEngine.Random.Range(0, 10) < indexborder)
		{
			new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic("mediaLoadNative");
		}
	}

	public static int OnGetMediaFlag()
	{
		// Returns whatever int the Java side gives back.
		return new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic<int>("getMediaFlag");
	}

	public static void OnShowVideoAds()
	{
		Debug.Log("sasa--弹出视频广告：");
		new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic("mediaLoadReward");
	}

	public static void OnShowConfirmVideoAds()
	{
		Debug.Log("sasa--弹出视频广告：");
		new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic("mediaLoadConfirmVideo");
	}

	public static void OnShowScreenVideoAds(int indexborder)
	{
		Debug.Log("sasa--弹出全屏视频广告：" + indexborder);
		if (UnityEngine.Random.Range(0, 10) < indexborder)
		{
			new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic("mediaLoadInterVideo");
		}
	}

	public static void OnShowLoopBannerAds(bool istop)
	{
		Debug.Log("sasa--弹出LoopBanner广告：" + istop);
		// istop reaches only the log here, because the Java method is called with no arguments.
		new AndroidJavaClass("org.roid.sharp.ILBridge").CallStatic("mediaLoopBanner");
	}
}
