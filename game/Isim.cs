/*
 * Shows the text saved under oyuncuadi on start; confirming stores the typed text there and loads
 * AnaMenu.
 */
using UnityEngine;
using UnityEngine.UI;

public class Isim : MonoBehaviour {
	public Text IsimGoster;
	public Text IsimVarible;

	void Start () {
		IsimGoster.text =""+PlayerPrefs.GetString("oyuncuadi");
	}



	public void IsimOnayla()
	{
		PlayerPrefs.SetString("oyuncuadi", IsimVarible.text);
		Application.LoadLevel("AnaMenu");
	}
}
