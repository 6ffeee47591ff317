/*
 * Static helpers pass interstitial, rewarded-video and banner requests to the ConsoliAds
 * singleton, and log a warning instead of calling when no instance exists. Interstitials and
 * banners are skipped while GameManager's SessionAd flag or SaveData's RemoveAds flag is set.
 * Rewarded videos and banner hiding have no such check.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Advertisements;

public class VALVOBEX_AdsManager
{
    public static void ShowAdvertisement(int sequenceID, string SceneName)
    {
        if (ConsoliAds.Instance != null)
        {
            // Both flags must be false; if either is set, the interstitial is skipped and nothing
            // is logged. SceneName is used only in the log line.
            if (!GameManager.Instance.SessionAd && !SaveData.Instance.RemoveAds)
            {
                Debug.Log("Show Ad Called ----------> Sequence ID : " + sequenceID + " | Scene : " + SceneName);

                ConsoliAds.Instance.ShowInterstitial(sequenceID);
            }
        }
        else
        {
            Debug.LogWarning("Mediation Instance Not Found !");
        }
    }

    /// <summary>
    /// Without the SessionAd or RemoveAds check, rewarded videos still show after ads are removed.
    /// </summary>
    public static void ShowRewardedVideo(int sequenceID, string SceneName)
    {
        if (ConsoliAds.Instance != null)
        {
            Debug.Log("Show Ad Called ----------> Sequence ID : " + sequenceID + " | Scene : " + SceneName);

            ConsoliAds.Instance.ShowRewardedVideo(sequenceID);
        }
        else
        {
            Debug.LogWarning("Consoli Ads Instance Not Found !");
        }
    }

    public static void ShowBanner(int sequenceID, string SceneName)
    {
        if (ConsoliAds.Instance != null)
        {
            // This is the same check as for interstitials, and a skipped banner is not logged.
            if (!GameManager.Instance.SessionAd && !SaveData.Instance.RemoveAds)
            {
                Debug.Log("Show Banner Called ---------->");

                ConsoliAds.Instance.ShowBanner(sequenceID);
            }
        }
        else
        {
            Debug.LogWarning("Mediation Instance Not Found !");
        }
    }

    /// <summary>
    /// Hiding has no flag check, so a banner can still be cleared after RemoveAds is set.
    /// </summary>
    public static void HideBanner()
    {
        if (ConsoliAds.Instance != null)
        {
            Debug.Log("Hide Banner Called ---------->");

            ConsoliAds.Instance.HideBanner();
        }
        else
        {
            Debug.LogWarning("Mediation Instance Not Found !");
        }
    }

    /// <summary>
    /// This hides any banner on screen, then sets the instance's hideAds flag. SaveData's RemoveAds
    /// flag is not changed here.
    /// </summary>
    public static void RemoveAdvertisements()
    {
        if (ConsoliAds.Instance != null)
        {
            ConsoliAds.Instance.HideBanner();
            ConsoliAds.Instance.hideAds = true;
        }
        else
        {
            Debug.LogWarning("Mediation Instance Not Found !");
        }
    }
}
