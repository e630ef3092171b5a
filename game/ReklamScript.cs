using System;
using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// The ad calls that ReklamGostermeButons makes: each requests its ad and shows it at once.
/// </summary>
public class ReklamScript : MonoBehaviour
{
    // REKLAM DEGERLERI GOOGLE - SETTING - ADWM - REKLAMLAR
    const string reklamID = "ca-app-pub-XXXXXXXXXXXXXXXXXXXX";

    static BannerView bannerObjesi;

    /// <summary>
    /// The banner of the call before, from a scene left or loaded again, is released first, so
    /// banner views do not pile up.
    /// </summary>
    public static void BannerGoster()
    {
        if (bannerObjesi != null)
        {
            bannerObjesi.Destroy();
        }
        bannerObjesi = new BannerView(reklamID, AdSize.SmartBanner, AdPosition.Bottom);
        bannerObjesi.LoadAd(new AdRequest.Builder().Build());
        bannerObjesi.Show();
    }

    public static void InsterstitialGoster()
    {
        InterstitialAd reklamObjesi = new InterstitialAd(reklamID);
        reklamObjesi.OnAdClosed += (gonderen, e) => reklamObjesi.Destroy();
        reklamObjesi.LoadAd(new AdRequest.Builder().Build());
        reklamObjesi.Show();
    }

    /// <summary>
    /// The reward of the shown video reaches odulVerildi.
    /// </summary>
    public static void RewardedReklamGoster(Action<Reward> odulVerildi)
    {
        RewardedAd reklamObjesi = new RewardedAd(reklamID);
        reklamObjesi.OnUserEarnedReward += (gonderen, odul) => odulVerildi(odul);
        reklamObjesi.LoadAd(new AdRequest.Builder().Build());
        reklamObjesi.Show();
    }
}
