/*
 * Counts contacts with objects tagged "ParkLambasi". Each is destroyed, plays a sound and adds one
 * to the score, which a UI text shows every frame. Past the threshold, the completion object is
 * shown, the mission, car-control and pause objects are hidden, and a PlayerPrefs integer is
 * saved.
 */
using UnityEngine;
using UnityEngine.UI;

public class ParkLambaCarp : MonoBehaviour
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
        // The tag comparison is an exact, case-sensitive string match, so objects must carry
        // exactly this tag to count.
        if (temas.gameObject.tag == "ParkLambasi")
        {
            Debug.Log("Görev Objesine Çarptı");
            puan = puan + 1;
            Destroy(temas.gameObject);
            GetComponent<AudioSource>().PlayOneShot(topladiginda, 0.7f);
            // Must exceed 9, so the tenth lamp ends the mission.
            if (puan > 9)
            {
                Debug.Log("Hedefe Ulaştı");
                Debug.Log("Finish sistemi devreye girdi");
                GörevTamamlandi.SetActive(true);
                DevredekiGorevObjesi.SetActive(false);
                ArabaKontrolCanvasi.SetActive(false);
                PauseMenuButonKaldir.SetActive(false);
                // The saved value is read from the Inspector field, so it can store either 0 or 1
                // under the given key.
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
