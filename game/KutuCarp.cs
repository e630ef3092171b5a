/*
 * Counts "Kutu"-tagged objects that enter this object's trigger, destroying each and playing a
 * sound. Crossing the threshold shows the completion object, hides the mission, car-control and
 * pause objects, and writes the configured PlayerPrefs key. The count is echoed to a UI text every
 * frame, and the score text is switched on at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class KutuCarp : MonoBehaviour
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
        if (temas.gameObject.tag == "Kutu")
        {
            Debug.Log("Görev Objesine Çarptı");
            puan = puan + 1;
            // Destroying the box means it cannot enter the trigger again and be counted twice;
            // Unity removes it at the end of the frame.
            Destroy(temas.gameObject);
            GetComponent<AudioSource>().PlayOneShot(topladiginda, 0.7f);
            // Above 6 means the seventh box finishes the mission.
            if (puan > 6)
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
        PuanText.text = puan.ToString("0");
    }
}
