/*
 * Counts trigger contacts with "Kum"-tagged objects. Each contact destroys the object, plays a
 * sound and raises the count, which a UI text shows every frame. When the count passes its
 * threshold, the completion object is shown, the mission, car-control and pause objects are
 * hidden, and a PlayerPrefs integer is stored.
 */
using UnityEngine;
using UnityEngine.UI;

public class KumCarp : MonoBehaviour
{
    public Text PuanText;
    public int puan;
    public AudioClip topladiginda;
    public GameObject GörevTamamlandi;
    public GameObject SkorTexti;
    public GameObject DevredekiGorevObjesi;
    public GameObject ArabaKontrolCanvasi;
    public GameObject PauseMenuButonKaldir;
    [Header("Bu görev kaç Jeton ödül verecek")]
    public int ParaOdulu ;
    [Header("Görev Değeri ise 0 ise kilit resimi kapalı false, 1 ise true açık oluyor.")]
    public int SonrakiGorevAcikKapaliDegeri;
    [Header("Gorev kodu sonraki görev kodu yazılacak")]
    public string SonrakiGorevKoduPrefsi = "gorevkilit";

    void OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.tag == "Kum")
        {
            Debug.Log("Görev Objesine Çarptı");
            puan = puan + 1;
            Destroy(temas.gameObject);
            // Needs an AudioSource on this same GameObject; PlayOneShot at volume 0.7 lets quick
            // successive pickups overlap rather than cut each other off.
            GetComponent<AudioSource>().PlayOneShot(topladiginda, 0.7f);
            // Threshold is above 4, so the fifth contact completes the mission.
            if (puan > 4)
            {
                Debug.Log("Hedefe Ulaştı");
                Debug.Log("Finish sistemi devreye girdi");
                GörevTamamlandi.SetActive(true);
                DevredekiGorevObjesi.SetActive(false);
                ArabaKontrolCanvasi.SetActive(false);
                PauseMenuButonKaldir.SetActive(false);
                PlayerPrefs.SetInt(SonrakiGorevKoduPrefsi, SonrakiGorevAcikKapaliDegeri);
            }
        }
    }
    void Start()
    {
        SkorTexti.SetActive(true);
    }
    void Update()
    {
        // Rewrites the label each frame, so any change to puan shows up at once; the "0" format
        // prints the integer plainly, e.g. 5 becomes "5".
        PuanText.text = puan.ToString("0");
    }
}
