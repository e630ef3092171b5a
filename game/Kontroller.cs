/*
 * Shows which of three control options is selected, stored under kontrol as 1, 2 or 3. Start
 * restores the marker from the stored value, and each button handler saves its number and moves
 * the marker, so exactly one marker is active after any click.
 */
using UnityEngine;

public class Kontroller : MonoBehaviour {

	public GameObject NormalKontrolSecili;
	public GameObject DireksiyonKontrolSecili;
	public GameObject SensorKontrolSecili;

	/// <summary>
	/// An unset preference reads as 0, matches no branch, and leaves all three markers as they were
	/// placed in the scene.
	/// </summary>
	void Start () {
		if (PlayerPrefs.GetInt ("kontrol") == 1) {
			NormalKontrolSecili.SetActive (true);
			DireksiyonKontrolSecili.SetActive (false);
			SensorKontrolSecili.SetActive (false);
		}
	
		if (PlayerPrefs.GetInt ("kontrol") == 2) {
			NormalKontrolSecili.SetActive (false);
			DireksiyonKontrolSecili.SetActive (true);
			SensorKontrolSecili.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("kontrol") == 3) {
			NormalKontrolSecili.SetActive (false);
			DireksiyonKontrolSecili.SetActive (false);
			SensorKontrolSecili.SetActive (true);
		}
	}

	public void DokunmatikKontrol1(){
		PlayerPrefs.SetInt ("kontrol", 1);
		NormalKontrolSecili.SetActive (true);
		DireksiyonKontrolSecili.SetActive (false);
		SensorKontrolSecili.SetActive (false);
	}

	public void DireksiyonKontrol2(){
		PlayerPrefs.SetInt ("kontrol", 2);
		NormalKontrolSecili.SetActive (false);
		DireksiyonKontrolSecili.SetActive (true);
		SensorKontrolSecili.SetActive (false);
	}

	public void SensorKontol3(){
		PlayerPrefs.SetInt ("kontrol", 3);
		NormalKontrolSecili.SetActive (false);
		DireksiyonKontrolSecili.SetActive (false);
		SensorKontrolSecili.SetActive (true);
	}


}
