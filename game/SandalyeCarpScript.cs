/*
 * Counts trigger contacts with "Sandalye"-tagged objects. Each contact removes the object, plays a
 * sound and increments the score, which a UI text displays every frame. After more than 49
 * contacts, the completion object is shown, the mission, car-control and pause objects are hidden,
 * and a PlayerPrefs integer is written under the configured key.
 */
using UnityEngine;
using UnityEngine.UI;

public class SandalyeCarpScript : MonoBehaviour
{
    public Text PuanText;
    /// <summary>
    /// Being public, its starting value comes from the Inspector; starting at 10 means 40 more
    /// contacts reach the threshold.
    /// </summary>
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
        if (temas.gameObject.tag == "Sandalye")
        {
            Debug.Log("Görev Objesine Çarptı");
            puan = puan + 1;
            Destroy(temas.gameObject);
            GetComponent<AudioSource>().PlayOneShot(topladiginda, 0.7f);
            // Above 49 means the 50th chair completes the mission; later contacts repeat these
            // steps.
            if (puan > 49)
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
        // Shows the score text when the scene starts, before any contact occurs.
        SkorTexti.SetActive(true);
    }
    void Update()
    {
        PuanText.text = puan.ToString("0");
    }
}
