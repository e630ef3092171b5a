/*
 * Button handlers that pass ad requests to ReklamScript: a banner at Start, interstitials on
 * demand, and a rewarded video whose reward callback only logs.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class ReklamGostermeButons : MonoBehaviour
{
    public GameObject Loading;
    // Use this for initialization
    void Start()
    {
        ReklamScript.BannerGoster();
        Debug.Log("Banner Gösterildi");


    }

    public void TamEkranReklamGoster()
    {
        ReklamScript.InsterstitialGoster();
        Debug.Log("Tam Ekran Reklam Gösterildi");
    }

    public void GarajReklam()
    {
        // Both Loading changes happen inside this one call, so the panel is inactive again when
        // the method returns.
        Loading.SetActive(true);
        Debug.Log("Garajın Tam Ekran Reklam Gösterildi");
        ReklamScript.InsterstitialGoster();
        Loading.SetActive(false);

    }

    public void OdulluVideoGoster()
    {
        ReklamScript.RewardedReklamGoster(RewardedReklamGosterildi);
        Debug.Log("Ödüllü Video Gösterildi");
    }

    void RewardedReklamGosterildi(Reward odul)
    {
        Debug.Log("Ödül Verildi");
    }








}
