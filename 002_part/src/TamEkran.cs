using UnityEngine;
using GoogleMobileAds.Api;

public class TamEkran : MonoBehaviour {

    InterstitialAd reklamObjesi;

    // Use this for initialization
    void Start()
    {
        // One interstitial is loaded at Start. ReklamGoster shows that same instance and requests
        // no new one.
        reklamObjesi = new InterstitialAd("ca-app-pub-XXXXXXXXXXXXXXXXXXXX");
        AdRequest request = new AdRequest.Builder().Build();
        reklamObjesi.LoadAd(request);
    }

    public void ReklamGoster()
    {
        reklamObjesi.Show();
        Debug.Log("Tam Ekran Reklam Gösterildi");
    }
}
