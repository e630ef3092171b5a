using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Requests and shows a full-width SmartBanner anchored at the top of the screen when the object
/// starts.
/// </summary>
public class BannerTop : MonoBehaviour
{
    public BannerView reklamObjesi;
    // Use this for initialization
    void Start()
    {

        // REKLAM DEGERLERI GOOGLE - SETTING - ADWM - REKLAMLAR
        string reklamID = "ca-app-pub-XXXXXXXXXXXXXXXXXXXX";

        reklamObjesi = new BannerView(reklamID, AdSize.SmartBanner, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();


        reklamObjesi.LoadAd(request);
        reklamObjesi.Show();
        Debug.Log("Banner TOP Reklam Gösterildi");

    }

    public void BannerKaldirTop()
    {
        // Only hides the banner; reklamObjesi stays loaded and can be shown again with Show.
        reklamObjesi.Hide();
    }

    // Leaving or reloading the scene releases the native banner view, so views do not pile up.
    void OnDestroy()
    {
        reklamObjesi.Destroy();
    }
    // Update is called once per frame
    void Update()
    {

    }
}
