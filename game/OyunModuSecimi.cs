/*
 * Turns the mission setup on or off at scene load from the saved GorevSistemi preference, toggling
 * three mission objects and, when on, forcing several scene-feature preferences to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class OyunModuSecimi : MonoBehaviour {

    public GameObject AnaGorevObjesi;
    public GameObject GorevGeriSayaci;
    public GameObject GorevTespitObjesi;

	// Use this for initialization
	void Awake ()
    {
        if (PlayerPrefs.GetInt("GorevSistemi") == 1 )
        {

            PlayerPrefs.SetInt("TrafikSistemi", 1);
            PlayerPrefs.SetInt("Agaclar", 1);
            PlayerPrefs.SetInt("Masalar", 1);
            PlayerPrefs.SetInt("TrafikTabelalari", 1);
            PlayerPrefs.SetInt("Koniler", 1);
            PlayerPrefs.SetInt("SokakLamba", 1);
            AnaGorevObjesi.SetActive(true);
            GorevGeriSayaci.SetActive(true);
            GorevTespitObjesi.SetActive(true);
            Debug.Log("Görev sistemi açık");

        }


        // A missing key reads as 0 and takes this branch; any value other than 0 or 1 matches
        // neither, leaving the three objects as the scene set them.
        if (PlayerPrefs.GetInt("GorevSistemi") == 0)
        {

          
            AnaGorevObjesi.SetActive(false);
            GorevGeriSayaci.SetActive(false);
            GorevTespitObjesi.SetActive(false);
            Debug.Log("Görev sistemi kapalı");

        }


    }

    // Update is called once per frame
    void Update () {

    }
}
