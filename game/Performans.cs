/*
 * Lets the player switch seven scene objects on or off and remembers each choice in PlayerPrefs as
 * 0 or 1. Start reads every key when the scene loads, showing or hiding the object and setting its
 * pair of on and off icons to match. The button methods only save the new value and swap the
 * icons; they leave the object itself untouched, so a change becomes visible only the next time
 * Start runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Performans : MonoBehaviour {

	/// <summary>
	/// Each option has three objects: the one being toggled, an icon shown when it is on and an
	/// icon shown when it is off; Start and the matching pair of methods must keep the two icons
	/// opposite.
	/// </summary>
	public GameObject TrafikSistemi;
	public GameObject TrafikSistemiAcikIkon;
	public GameObject TrafikSistemiKapaliIkon;



	public GameObject Agaclar;
	public GameObject AgaclarAcikIkon;
	public GameObject AgaclarKapaliIkon;

	public GameObject Masalar;
	public GameObject MasalarAcikIkon;
	public GameObject MasalarKapaliIkon;

	public GameObject TrafikTabelalari;
	public GameObject TrafikTabelalariAcikIkon;
	public GameObject TrafikTabelalariKapaliIkon;

	public GameObject Koniler;
	public GameObject KonilerAcikIkon;
	public GameObject KonilerKapaliIkon;

	public GameObject SokakLambalari;
	public GameObject SokakLambalariAcikIkon;
	public GameObject SokakLambalariKapaliIkon;

	public GameObject FPSsayaci;
	public GameObject FPSsayaciAcikIkon;
	public GameObject FPSsayaciKapaliIkon;

	void Start () {

		// Asks the engine to target 150 frames per second, set again each time this component
		// starts.
		Application.targetFrameRate = 150;


	
		// A key never saved reads as 0, so on first run every option starts hidden with its off
		// icon shown. Values other than 0 or 1 match neither test and leave the object and icons
		// as the scene set them.
		if (PlayerPrefs.GetInt("TrafikSistemi") == 0) {
			TrafikSistemi.SetActive (false);
			TrafikSistemiAcikIkon.SetActive (false);
			TrafikSistemiKapaliIkon.SetActive (true);
		}

		if (PlayerPrefs.GetInt("TrafikSistemi") == 1) {
			TrafikSistemi.SetActive (true);
			TrafikSistemiAcikIkon.SetActive (true);
			TrafikSistemiKapaliIkon.SetActive (false);
		}





		if (PlayerPrefs.GetInt("Agaclar") == 0) {
			Agaclar.SetActive (false);
			AgaclarAcikIkon.SetActive (false);
			AgaclarKapaliIkon.SetActive (true);
		}

		if (PlayerPrefs.GetInt("Agaclar") == 1) {
			Agaclar.SetActive (true);
			AgaclarAcikIkon.SetActive (true);
			AgaclarKapaliIkon.SetActive (false);
		}



		if (PlayerPrefs.GetInt("Masalar") == 0) {
			Masalar.SetActive (false);
			MasalarAcikIkon.SetActive (false);
			MasalarKapaliIkon.SetActive (true);
		}

		if (PlayerPrefs.GetInt("Masalar") == 1) {
			Masalar.SetActive (true);
			MasalarAcikIkon.SetActive (true);
			MasalarKapaliIkon.SetActive (false);
		}



		if (PlayerPrefs.GetInt("TrafikTabelalari") == 0) {
			TrafikTabelalari.SetActive (false);
			TrafikTabelalariAcikIkon.SetActive (false);
			TrafikTabelalariKapaliIkon.SetActive (true);
		}

		if (PlayerPrefs.GetInt("TrafikTabelalari") == 1) {
			TrafikTabelalari.SetActive (true);
			TrafikTabelalariAcikIkon.SetActive (true);
			TrafikTabelalariKapaliIkon.SetActive (false);
		}



		if (PlayerPrefs.GetInt("Koniler") == 0) {
			Koniler.SetActive (false);
			KonilerAcikIkon.SetActive (false);
			KonilerKapaliIkon.SetActive (true);
		}

		if (PlayerPrefs.GetInt("Koniler") == 1) {
			Koniler.SetActive (true);
			KonilerAcikIkon.SetActive (true);
			KonilerKapaliIkon.SetActive (false);
		}



		// SokakLambalari uses the key SokakLamba, not the field name; the setters below must write
		// that same spelling or Start will not pick up the choice.
		if (PlayerPrefs.GetInt("SokakLamba") == 0) {
			SokakLambalari.SetActive (false);
			SokakLambalariAcikIkon.SetActive (false);
			SokakLambalariKapaliIkon.SetActive (true);
		}

		if (PlayerPrefs.GetInt("SokakLamba") == 1) {
			SokakLambalari.SetActive (true);
			SokakLambalariAcikIkon.SetActive (true);
			SokakLambalariKapaliIkon.SetActive (false);
		}



		if (PlayerPrefs.GetInt("FPSsayaci") == 0) {
			FPSsayaci.SetActive (false);
			FPSsayaciAcikIkon.SetActive (false);
			FPSsayaciKapaliIkon.SetActive (true);
		}

		if (PlayerPrefs.GetInt("FPSsayaci") == 1) {
			FPSsayaci.SetActive (true);
			FPSsayaciAcikIkon.SetActive (true);
			FPSsayaciKapaliIkon.SetActive (false);
		}

	}








	/// <summary>
	/// Writes the preference and updates only the icons; TrafikSistemi stays in its current state
	/// until the scene loads again and Start reads the saved 0.
	/// </summary>
	public void TrafikSistemiKapat () {
		PlayerPrefs.SetInt ("TrafikSistemi", 0);
		TrafikSistemiAcikIkon.SetActive (false);
		TrafikSistemiKapaliIkon.SetActive (true);
	}

	public void TrafikSistemiAc () {
		PlayerPrefs.SetInt ("TrafikSistemi", 1);
		TrafikSistemiAcikIkon.SetActive (true);
		TrafikSistemiKapaliIkon.SetActive (false);
	}







	public void AgaclarKapat () {
		PlayerPrefs.SetInt ("Agaclar", 0);
		AgaclarAcikIkon.SetActive (false);
		AgaclarKapaliIkon.SetActive (true);
	}

	public void AgaclarAc () {
		PlayerPrefs.SetInt ("Agaclar", 1);
		AgaclarAcikIkon.SetActive (true);
		AgaclarKapaliIkon.SetActive (false);
	}



	public void MasalariKapat () {
		PlayerPrefs.SetInt ("Masalar", 0);
		MasalarAcikIkon.SetActive (false);
		MasalarKapaliIkon.SetActive (true);
	}

	public void MasalariAc () {
		PlayerPrefs.SetInt ("Masalar", 1);
		MasalarAcikIkon.SetActive (true);
		MasalarKapaliIkon.SetActive (false);
	}





	public void TrafikTabelaKapat () {
		PlayerPrefs.SetInt ("TrafikTabelalari", 0);
		TrafikTabelalariAcikIkon.SetActive (false);
		TrafikTabelalariKapaliIkon.SetActive (true);
	}

	public void TrafikTabelaAc () {
		PlayerPrefs.SetInt ("TrafikTabelalari", 1);
		TrafikTabelalariAcikIkon.SetActive (true);
		TrafikTabelalariKapaliIkon.SetActive (false);
	}





	public void KonileriKapat () {
		PlayerPrefs.SetInt ("Koniler", 0);
		KonilerAcikIkon.SetActive (false);
		KonilerKapaliIkon.SetActive (true);
	}

	public void MKonileriAc () {
		PlayerPrefs.SetInt ("Koniler", 1);
		KonilerAcikIkon.SetActive (true);
		KonilerKapaliIkon.SetActive (false);
	}







	public void SokaklambalariKapat () {
		PlayerPrefs.SetInt ("SokakLamba", 0);
		SokakLambalariAcikIkon.SetActive (false);
		SokakLambalariKapaliIkon.SetActive (true);
	}

	public void SokaklambalariAc () {
		PlayerPrefs.SetInt ("SokakLamba",1);
		SokakLambalariAcikIkon.SetActive (true);
		SokakLambalariKapaliIkon.SetActive (false);
	}




	public void FPSsayaciKapat () {
		PlayerPrefs.SetInt ("FPSsayaci", 0);
		FPSsayaciAcikIkon.SetActive (false);
		FPSsayaciKapaliIkon.SetActive (true);
	}

	/// <summary>
	/// As with the other options, FPSsayaci itself appears only after the next Start reads the
	/// saved 1.
	/// </summary>
	public void FPSsayaciAc () {
		PlayerPrefs.SetInt ("FPSsayaci", 1);
		FPSsayaciAcikIkon.SetActive (true);
		FPSsayaciKapaliIkon.SetActive (false);
	}

}
