using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Requests and shows a full-width SmartBanner anchored at the bottom as soon as the object starts.
/// </summary>
public class BannerBottom : MonoBehaviour
{
    public BannerView reklamObjesi;
    // Use this for initialization
    void Start()
    {

        // REKLAM DEGERLERI GOOGLE - SETTING - ADWM - REKLAMLAR
        string reklamID = "ca-app-pub-XXXXXXXXXXXXXXXXXXXX";

        reklamObjesi = new BannerView(reklamID, AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();


        reklamObjesi.LoadAd(request);
        reklamObjesi.Show();
        Debug.Log("Banner BOTTOM Reklam Gösterildi");

    }

    public void BannerKaldirBottom()
    {
        // Hide keeps the loaded banner, so a later Show can bring it back without a new request.
        reklamObjesi.Hide();
    }

    // Leaving or reloading the scene releases the native banner view, so views do not pile up.
    void OnDestroy()
    {
        reklamObjesi.Destroy();
    }

}
