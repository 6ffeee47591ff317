/*
 * Tests check, by capturing console output, that the ads manager skips interstitials and banners
 * when either the session flag or the ad-removal flag is set, still shows rewarded videos and
 * hides banners, and warns when no mediation instance exists. Each test starts from a new
 * ConsoliAds instance with both flags cleared.
 */
using System;
using System.IO;
using Xunit;

public class AdsManagerTests
{
    /// <summary>
    /// xUnit builds a new class instance per test, so this resets the shared static singletons that
    /// would otherwise carry state between tests.
    /// </summary>
    public AdsManagerTests()
    {
        new ConsoliAds();
        GameManager.Instance.SessionAd = false;
        SaveData.Instance.RemoveAds = false;
    }

    static string Output(Action call)
    {
        var writer = new StringWriter();
        // SetOut swaps the process-wide writer, so everything the call prints lands in this
        // writer.
        Console.SetOut(writer);
        call();
        return writer.ToString();
    }

    [Fact]
    public void InterstitialAndBannerAreShownWhileNoFlagIsSet()
    {
        Assert.Equal("Show Ad Called ----------> Sequence ID : 3 | Scene : Menu\nShowInterstitial 3\nShow Banner Called ---------->\nShowBanner 4\n",
            Output(() => { VALVOBEX_AdsManager.ShowAdvertisement(3, "Menu"); VALVOBEX_AdsManager.ShowBanner(4, "Menu"); }));
    }

    [Theory]
    [InlineData(true, false)]
    [InlineData(false, true)]
    public void InterstitialAndBannerAreSkippedWhenEitherFlagIsSet(bool sessionAd, bool removeAds)
    {
        GameManager.Instance.SessionAd = sessionAd;
        SaveData.Instance.RemoveAds = removeAds;
        Assert.Empty(Output(() => { VALVOBEX_AdsManager.ShowAdvertisement(3, "Menu"); VALVOBEX_AdsManager.ShowBanner(4, "Menu"); }));
    }

    [Fact]
    public void RewardedVideoAndHideBannerIgnoreBothFlags()
    {
        // The chained assignment sets both flags to true.
        GameManager.Instance.SessionAd = SaveData.Instance.RemoveAds = true;
        Assert.Equal("Show Ad Called ----------> Sequence ID : 5 | Scene : Shop\nShowRewardedVideo 5\nHide Banner Called ---------->\nHideBanner\n",
            Output(() => { VALVOBEX_AdsManager.ShowRewardedVideo(5, "Shop"); VALVOBEX_AdsManager.HideBanner(); }));
    }

    [Fact]
    public void RemoveAdvertisementsHidesBannerAndSetsHideAds()
    {
        Assert.Equal("HideBanner\n", Output(VALVOBEX_AdsManager.RemoveAdvertisements));
        Assert.True(ConsoliAds.Instance.hideAds);
    }

    [Fact]
    public void EachJobWarnsWithoutMediation()
    {
        // With no instance, output[1] is the first job's warning, after its log line; the other
        // four jobs give the four generic warnings.
        ConsoliAds.Instance = null;
        var output = Output(() =>
        {
            VALVOBEX_AdsManager.ShowAdvertisement(1, "Menu");
            VALVOBEX_AdsManager.ShowRewardedVideo(1, "Menu");
            VALVOBEX_AdsManager.ShowBanner(1, "Menu");
            VALVOBEX_AdsManager.HideBanner();
            VALVOBEX_AdsManager.RemoveAdvertisements();
        }).Split('\n');
        Assert.Equal("Warning: Consoli Ads Instance Not Found !", output[1]);
        Assert.Equal(4, Array.FindAll(output, line => line == "Warning: Mediation Instance Not Found !").Length);
    }
}
