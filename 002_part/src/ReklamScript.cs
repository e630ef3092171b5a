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

    public static void BannerGoster()
    {
        BannerView reklamObjesi = new BannerView(reklamID, AdSize.SmartBanner, AdPosition.Bottom);
        reklamObjesi.LoadAd(new AdRequest.Builder().Build());
        reklamObjesi.Show();
    }

    public static void InsterstitialGoster()
    {
        InterstitialAd reklamObjesi = new InterstitialAd(reklamID);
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
