// Stand-in for the ConsoliAds ad mediation SDK: prints each call instead of showing an ad.
using System;

public class ConsoliAds
{
    public static ConsoliAds Instance;

    public bool hideAds;

    public ConsoliAds() => Instance = this;

    public void ShowInterstitial(int sequenceID) { if (!hideAds) Console.WriteLine("ShowInterstitial " + sequenceID); }

    public void ShowRewardedVideo(int sequenceID) => Console.WriteLine("ShowRewardedVideo " + sequenceID);

    public void ShowBanner(int sequenceID) { if (!hideAds) Console.WriteLine("ShowBanner " + sequenceID); }

    public void HideBanner() => Console.WriteLine("HideBanner");
}
