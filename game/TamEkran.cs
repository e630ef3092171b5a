using UnityEngine;
using GoogleMobileAds.Api;

public class TamEkran : MonoBehaviour {

    InterstitialAd reklamObjesi;

    // Use this for initialization
    void Start()
    {
        // One interstitial is loaded at Start. It shows only once, so when it is closed it is
        // released and the next one is requested.
        reklamObjesi = new InterstitialAd("ca-app-pub-XXXXXXXXXXXXXXXXXXXX");
        reklamObjesi.OnAdClosed += (gonderen, e) => { reklamObjesi.Destroy(); Start(); };
        AdRequest request = new AdRequest.Builder().Build();
        reklamObjesi.LoadAd(request);
    }

    public void ReklamGoster()
    {
        if (reklamObjesi.IsLoaded())
        {
            reklamObjesi.Show();
            Debug.Log("Tam Ekran Reklam Gösterildi");
        }
    }

    void OnDestroy()
    {
        reklamObjesi.Destroy();
    }
}
