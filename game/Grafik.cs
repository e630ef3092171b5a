/*
 * Stores the graphics choice under kalite as 1, 2 or 3 and reflects it in three marker objects,
 * the engine quality level and the camera's far clip distance. Awake applies the stored choice
 * when the scene loads, and each button handler stores a new choice and applies the quality level
 * and markers at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class Grafik : MonoBehaviour {

	public GameObject DusukKaliteSecili;
	public GameObject OrtaKaliteSecili;
	public GameObject YuksekKaliteSecili;
	public GameObject Kamera;

	void Awake(){
		if (PlayerPrefs.GetInt ("kalite") == 1) {
			DusukKaliteSecili.SetActive (true);
			OrtaKaliteSecili.SetActive (false);
			YuksekKaliteSecili.SetActive (false);
			// Kamera must carry a Camera component, or GetComponent returns null and this line
			// throws. The far clip grows with the level: 1 gives 100, 2 gives 150 and 3 gives 200.
			Kamera.GetComponent<Camera>().farClipPlane = 100;
			QualitySettings.currentLevel = QualityLevel.Fastest;
		}
		if (PlayerPrefs.GetInt ("kalite") == 2) {
			DusukKaliteSecili.SetActive (false);
			OrtaKaliteSecili.SetActive (true);
			YuksekKaliteSecili.SetActive (false);
			QualitySettings.currentLevel = QualityLevel.Good;
			Kamera.GetComponent<Camera>().farClipPlane = 150;
		}
		if (PlayerPrefs.GetInt ("kalite") == 3) {
			DusukKaliteSecili.SetActive (false);
			OrtaKaliteSecili.SetActive (false);
			YuksekKaliteSecili.SetActive (true);
			QualitySettings.currentLevel = QualityLevel.Fantastic;
			Kamera.GetComponent<Camera>().farClipPlane = 200;
		}
	}

	/// <summary>
	/// The handlers leave farClipPlane as it is, so the new level's distance is applied by Awake
	/// the next time the scene loads.
	/// </summary>
	public void Dusuk(){
		PlayerPrefs.SetInt ("kalite", 1);
		QualitySettings.currentLevel = QualityLevel.Fastest;
		DusukKaliteSecili.SetActive (true);
		OrtaKaliteSecili.SetActive (false);
		YuksekKaliteSecili.SetActive (false);
	}

	public void Orta(){
		PlayerPrefs.SetInt ("kalite", 2);
		QualitySettings.currentLevel = QualityLevel.Good;
		DusukKaliteSecili.SetActive (false);
		OrtaKaliteSecili.SetActive (true);
		YuksekKaliteSecili.SetActive (false);
	}

	public void Yuksek(){
		PlayerPrefs.SetInt ("kalite", 3);
		QualitySettings.currentLevel = QualityLevel.Fantastic;
		DusukKaliteSecili.SetActive (false);
		OrtaKaliteSecili.SetActive (false);
		YuksekKaliteSecili.SetActive (true);
	}

}
