/*
 * Counts trigger contacts with objects tagged Ucak: each adds one point, destroys that object and
 * plays a sound. The third contact shows the completion object, hides the active mission, car
 * controls and pause button, and saves the next mission's unlock value. Update copies the score to
 * the text each frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UcakAltindanGec : MonoBehaviour
{

    public Text PuanText;
    public int puan;
    public AudioClip topladiginda;

    [Header("Finish")]
    public GameObject GörevTamamlandi;

    public GameObject SkorTexti;
    public GameObject DevredekiGorevObjesi;
    public GameObject ArabaKontrolCanvasi;
    public GameObject PauseMenuButonKaldir;

    [Header("Görev Değeri ise 0 ise kilit resimi kapalı false, 1 ise true açık oluyor.")]
    public int SonrakiGorevAcikKapaliDegeri;

    [Header("Gorev kodu sonraki görev kodu yazılacak")]
    public string SonrakiGorevKoduPrefsi = "gorevkilit";

    void Start()
    {
        SkorTexti.SetActive(true);
    }


    // Update is called once per frame
    void Update()
    {
        PuanText.text = puan.ToString("0");


    }
    void OnTriggerEnter(Collider temas)
    {
        if (temas.gameObject.tag == "Ucak")
        {
            Debug.Log("Puan objesine çarptı");
            puan = puan + 1;
            Destroy(temas.gameObject);
            GetComponent<AudioSource>().PlayOneShot(topladiginda, .7f);
          
            // Puan starts from its inspector value; from 0 the third contact makes 3. Every later
            // contact repeats these finish steps.
            if (puan > 2)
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


}
