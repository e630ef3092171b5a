/*
 * When an object tagged Araba or Top enters this trigger, shows GörevTamamlandi, hides the running
 * Gorev object, the control canvas and pause button, and saves an unlock value in PlayerPrefs.
 */
using UnityEngine;

public class FinishScript : MonoBehaviour {
  public GameObject GörevTamamlandi;
	public GameObject DevredekiGorevObjesi;
	public GameObject ArabaKontrolCanvasi;
  public GameObject PauseMenuButonKaldir;

    [Header("Bu görev kaç Jeton ödül verecek")]
  public int ParaOdulu;

    [Header ("Görev Değeri ise 0 ise kilit resimi kapalı false, 1 ise true açık oluyor.")]
    public int SonrakiGorevAcikKapaliDegeri;
    [Header ("Gorev kodu sonraki görev kodu yazılacak")]
  public string SonrakiGorevKoduPrefsi = "gorevkilit";


    void OnTriggerEnter(Collider obje)
	{
		if (obje.gameObject.tag == "Araba" || obje.gameObject.tag == "Top")
		{
			Debug.Log ("Finish Çizgisine Çarptı");
			GörevTamamlandi.SetActive(true);
			DevredekiGorevObjesi.SetActive(false);
			ArabaKontrolCanvasi.SetActive(false);
			PauseMenuButonKaldir.SetActive(false);
			// The key must be a full name such as gorevkilit2 for GorevKilitSistemi to read it;
			// any nonzero value keeps that GorevN visible there.
			PlayerPrefs.SetInt(SonrakiGorevKoduPrefsi, SonrakiGorevAcikKapaliDegeri);

      ParaOdulu = +ParaOdulu;
		}
	}
}
