// Stand-in for the ad networks (Unity Ads, Heyzap, AdMob, AppLovin, StartApp) behind the calls the game makes on
// AdsManager.Instance. It shows no ad and grants no reward: it logs which ad was asked for, and while the player
// has removed the ads (PlayerPrefs "removeads" = 1) no ad is asked for at all.
using UnityEngine;

public class AdsManager
{
    public static readonly AdsManager Instance = new AdsManager();

    public void ShowInterstitial() { Ask("ShowInterstitial"); }
    public void ShowStartApp() { Ask("ShowStartApp"); }
    public void ShowRewardedUnityAppLovin() { Ask("ShowRewardedUnityAppLovin"); }
    public void PauseAd_Unity_Heyzapp_admob_applovin_Startapp() { Ask("PauseAd_Unity_Heyzapp_admob_applovin_Startapp"); }
    public void CompleteAd_Unity_Admob_Applovin_StartAppIntertitial() { Ask("CompleteAd_Unity_Admob_Applovin_StartAppIntertitial"); }
    public void FailAd_Heyzapp_Admob_Unity_Applovin_Startapp() { Ask("FailAd_Heyzapp_Admob_Unity_Applovin_Startapp"); }

    static void Ask(string ad)
    {
        if (PlayerPrefs.GetInt("removeads", 0) == 0)
        {
            Debug.Log("AdsManager: " + ad + " asked for (no ad is shown here)");
        }
    }
}
