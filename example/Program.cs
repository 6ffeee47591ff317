// The game's part: one call before the mediation is loaded, then each job once.
VALVOBEX_AdsManager.ShowAdvertisement(1, "Splash");
new ConsoliAds();
VALVOBEX_AdsManager.ShowAdvertisement(2, "Menu");
VALVOBEX_AdsManager.ShowRewardedVideo(3, "Menu");
VALVOBEX_AdsManager.ShowBanner(4, "Menu");
VALVOBEX_AdsManager.HideBanner();
VALVOBEX_AdsManager.RemoveAdvertisements();
VALVOBEX_AdsManager.ShowAdvertisement(5, "Game");
