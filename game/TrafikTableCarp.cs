/*
 * Counts hits on objects tagged TrafikTable: each trigger contact adds one point, destroys the
 * sign and plays a sound. The fifth hit shows the completion object, hides the active mission, car
 * controls and pause button, and saves the next mission's unlock value. Update copies the score to
 * the text each frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TrafikTableCarp : MonoBehaviour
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
    public int ParaOdulu;

    [Header("Görev Değeri ise 0 ise kilit resimi kapalı false, 1 ise true açık oluyor.")]
    public int SonrakiGorevAcikKapaliDegeri;

    [Header("Gorev kodu sonraki görev kodu yazılacak")]
    public string SonrakiGorevKoduPrefsi = "gorevkilit";
    void OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.tag == "TrafikTable")
        {
            Debug.Log("Görev Objesine Çarptı");
            puan = puan + 1;
            Destroy(temas.gameObject);
            GetComponent<AudioSource>().PlayOneShot(topladiginda, .7f);




            // Puan starts from its inspector value; from 0 the fifth hit makes 5. Every later hit
            // repeats these finish steps.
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
        PuanText.text = puan.ToString("0");
    }
}
