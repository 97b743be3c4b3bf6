using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAds : MonoBehaviour
{
    public static bool adIsReady;

    public Events events;
    public Boosts boosts;
    public Stats stats;

    //The rewarded video placement of the ad service
    const string placementId = "rewardedVideo";


    public void CheckIfAdIsReady()
    {
        adIsReady = Advertisement.IsReady(placementId);
    }

    //Watch button: the free gift ad panel or the mating boost
    public void ShowRewardedAd()
    {
        // Players who bought ad removal get the reward without watching.
        if (stats.adsDisablePurchase == true)
        {
            AdReward();
        }
        else if (Advertisement.IsReady(placementId))
        {
            ShowOptions options = new ShowOptions();
            options.resultCallback = HandleShowResult;
            Advertisement.Show(placementId, options);
        }
        else
        {
            Debug.Log("Ad not ready");
        }
    }

    void HandleShowResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            AdReward();
        }
        else if (result == ShowResult.Skipped)
        {
            Debug.Log("Ad skipped, no reward");
        }
        else
        {
            Debug.Log("Ad failed to show");
        }
    }

    // freeGiftAd is raised by the free gift panel's watch button; otherwise the ad was for the
    // mating boost.
    void AdReward()
    {
        if (events.freeGiftAd == true)
        {
            events.freeGiftAdSignChange();
        }
        else
        {
            boosts.MatingBoost();
        }
    }
}
