/*
 * Counts trigger contacts with objects tagged "Koni". Each one is removed, a pickup sound plays
 * and the count goes up. The running count is written to a UI text every frame. Once the count
 * passes the threshold, the mission controls give way to the completion screen and a value is
 * saved to PlayerPrefs under the configured key.
 */
using UnityEngine;
using UnityEngine.UI;

public class KonilereCarp : MonoBehaviour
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

    void Start()
    {
        SkorTexti.SetActive(true);
    }
    void OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.tag == "Koni")
        {
            Debug.Log("Görev Objesine Çarptı");
            puan = puan + 1;
            Destroy(temas.gameObject);
            GetComponent<AudioSource>().PlayOneShot(topladiginda, 0.7f);
            // The count must exceed 19, so the 20th contact finishes the mission; any contact
            // after that runs this block again.
            if (puan > 19)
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
    void Update()
    {
        PuanText.text = puan.ToString("0");
    }
}
