/*
 * Each button stores a number from 1 to 6 under DilAyari and then loads the scene named in
 * YuklenecekScene. DilSistemim reads that number at Start to choose its text.
 */
using UnityEngine;
using UnityEngine.UI;

public class DilSecimi :  MonoBehaviour {

	/// <summary>
	/// LoadLevel looks this name up, so the scene must be included in the build.
	/// </summary>
	public string YuklenecekScene;

	public void TurkceButon(){
		PlayerPrefs.SetInt ("DilAyari", 1);
		Application.LoadLevel(YuklenecekScene);
	}

	public void IngilizceButon(){
		PlayerPrefs.SetInt ("DilAyari", 2);
		Application.LoadLevel(YuklenecekScene);
	}

	public void AlmancaButon(){
		PlayerPrefs.SetInt ("DilAyari", 3);
		Application.LoadLevel(YuklenecekScene);
	}

	public void ItalyancaButon(){
		PlayerPrefs.SetInt ("DilAyari", 4);
		Application.LoadLevel(YuklenecekScene);
	}

	public void FransizcaButon(){
		PlayerPrefs.SetInt ("DilAyari", 5);
		Application.LoadLevel(YuklenecekScene);
	}

	public void PortekizButon(){
		PlayerPrefs.SetInt ("DilAyari", 6);
		Application.LoadLevel(YuklenecekScene);
	}

}
