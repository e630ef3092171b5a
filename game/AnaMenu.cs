/*
 * Drives the main menu by turning scene panels on and off from UI button handlers and starts play
 * by loading a scene. GorevlerMenu, GarajAC_Odullu, GarajAC and AyarlarMenu each have a handler
 * that shows that panel and hides the other four, and Geri does the same for AnaMenu1. The
 * settings tabs and the modification tabs switch the same way inside their own sets, while
 * Hakkinda opens and closes on its own. Each handler calls SetActive with no null checks, so every
 * referenced object must be assigned in the Inspector.
 */
using UnityEngine;


public class AnaMenu: MonoBehaviour {
	public GameObject AnaMenu1;
	public GameObject GarajAC_Odullu;
	public GameObject GarajAC;
	public GameObject GorevlerMenu;
	public GameObject AyarlarMenu;
	public GameObject Hakkinda;
	public GameObject Loading;
	public GameObject GrafikAyari;
	public GameObject PerformansAyari;
	public GameObject KontrolAyari;
	public GameObject DilAyari;
	public GameObject RenkModifiyesi;
	public GameObject PlakaModifiyesi;
	public GameObject SpoilerModifiyesi;

	public void Basla(){
		// Loading is turned on before LoadLevel so the overlay shows while the scene changes, and
		// GorevSistemi is stored as 0 so the value is in PlayerPrefs before the new scene starts.
		Loading.SetActive (true);
		PlayerPrefs.SetInt ("GorevSistemi", 0);
		Application.LoadLevel ("Sehir");
	}

	public void TestAlanii(){
		Loading.SetActive (true);
		PlayerPrefs.SetInt ("GorevSistemi", 0);
		Application.LoadLevel ("TestAlani");
	}

	public void GoreveMenusuAc(){
		GarajAC_Odullu.SetActive (false);
		GarajAC.SetActive (false);
		AnaMenu1.SetActive (false);
		AyarlarMenu.SetActive(false);
		GorevlerMenu.SetActive (true);
	}

	public void GarajAcOdulluPencere(){
		GarajAC_Odullu.SetActive (true);
		GarajAC.SetActive (false);
		AnaMenu1.SetActive (false);
		AyarlarMenu.SetActive(false);
		GorevlerMenu.SetActive (false);
	}

	public void GarajAc(){
		GarajAC_Odullu.SetActive (false);
		GarajAC.SetActive (true);
		AnaMenu1.SetActive (false);
		AyarlarMenu.SetActive(false);
		GorevlerMenu.SetActive (false);
	}

	public void AyarlarAc(){
		GarajAC.SetActive (false);
		AyarlarMenu.SetActive(true);
		AnaMenu1.SetActive (false);
		GarajAC_Odullu.SetActive (false);
		GorevlerMenu.SetActive (false);
	}

	/// <summary>
	/// Hakkinda is outside the panel group: the panel-switching handlers and Geri leave it as it
	/// is, so it stays open until HakkindaKapat.
	/// </summary>
	public void HakkindaAc(){
		Hakkinda.SetActive(true);
	}

	public void HakkindaKapat(){
		Hakkinda.SetActive (false);
	}

	public void Grafik(){
		GrafikAyari.SetActive (true);
		PerformansAyari.SetActive (false);
		KontrolAyari.SetActive (false);
		DilAyari.SetActive (false);
	}

	public void Performans(){
		GrafikAyari.SetActive (false);
		PerformansAyari.SetActive (true);
		KontrolAyari.SetActive (false);
		DilAyari.SetActive (false);
	}

	public void Kontrol(){
		GrafikAyari.SetActive (false);
		PerformansAyari.SetActive (false);
		KontrolAyari.SetActive (true);
		DilAyari.SetActive (false);
	}

	public void Dil(){
		GrafikAyari.SetActive (false);
		PerformansAyari.SetActive (false);
		KontrolAyari.SetActive (false);
		DilAyari.SetActive (true);
	}

	/// <summary>
	/// After Geri only AnaMenu1 is visible of the five top-level panels, while the settings-tab and
	/// modification-tab objects keep their current state.
	/// </summary>
	public void Geri(){
		GarajAC_Odullu.SetActive (false);
		AnaMenu1.SetActive (true);
		AyarlarMenu.SetActive (false);
		GarajAC.SetActive (false);
		GorevlerMenu.SetActive (false);
	}

	public void ModifiyeRenk(){
		RenkModifiyesi.SetActive (true);
		PlakaModifiyesi.SetActive (false);
		SpoilerModifiyesi.SetActive (false);
	}

	public void ModifiyePlaka(){
		RenkModifiyesi.SetActive (false);
		PlakaModifiyesi.SetActive (true);
		SpoilerModifiyesi.SetActive (false);
	}

	public void ModifiyeSpoiler(){
		RenkModifiyesi.SetActive (false);
		PlakaModifiyesi.SetActive (false);
		SpoilerModifiyesi.SetActive (true);
	}

	public void Cikis(){
		Application.Quit ();
	}

	public void TordavikFace(){
		Application.OpenURL ("http://studio.example/social");
	}

}

/// <summary>
/// This attribute's constructor takes a Type and stores nothing, so applying it only marks its
/// target.
/// </summary>
public sealed class MonoPInvokeCallbackAttribute : System.Attribute
 {
	public MonoPInvokeCallbackAttribute(System.Type type) { }
 }
