// Stand-in for the game's script over the ad network: no network, it only loads and counts interstitials.
using UnityEngine;

public class GoogleMobileAdsScript : MonoBehaviour
{
    public static GoogleMobileAdsScript Instance;
    public int AdsShown;
    bool InterstitialLoaded;

    public GoogleMobileAdsScript() => Instance = this;

    public void RequestInterstitial() => InterstitialLoaded = true;

    public void ShowInterstitial()
    {
        if (InterstitialLoaded)
        {
            AdsShown++;
            InterstitialLoaded = false;
        }
    }
}
