// Plays the game's part: asks for each ad once and reads the media flag.
using UnityEngine;

AndroidJavaClass.Returns["getMediaFlag"] = 1;
MyAdvertisementManager.OnShowBannerAds(true);
MyAdvertisementManager.OnShowLoopBannerAds(false);
MyAdvertisementManager.OnShowInnerAds(10);
MyAdvertisementManager.OnShowNativeAds(5);
MyAdvertisementManager.OnShowScreenVideoAds(0);
MyAdvertisementManager.OnShowVideoAds();
MyAdvertisementManager.OnShowConfirmVideoAds();
Debug.Log("media flag: " + MyAdvertisementManager.OnGetMediaFlag());
