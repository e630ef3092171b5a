/*
 * Scores pickups for a stunt mission: each trigger contact with a PuanObjeleri object adds 10
 * points, destroys it and plays a sound. Passing 99 points shows the completion object, hides the
 * active mission, car controls and pause button, and saves the next mission's unlock value. Update
 * copies the score to the text every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class StuntPuan : MonoBehaviour
{

    public Text PuanText;
    public int puan;
    public AudioClip topladiginda;

    [Header("Finish")]
    public GameObject GörevTamamlandi;
    public GameObject DevredekiGorevObjesi;
    public GameObject SkorTexti;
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
        if (temas.gameObject.tag == "PuanObjeleri")
        {
            Debug.Log("Puan objesine çarptı");
            puan = puan + 10;
            Destroy(temas.gameObject);
            GetComponent<AudioSource>().PlayOneShot(topladiginda, .7f);
            Debug.Log(puan.ToString());
            // From 0 this is reached on the tenth pickup (100). Any later pickup runs these steps
            // again, since the score stays above 99.
            if (puan > 99)
            {

                Debug.Log("100 puana ulaştı");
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
