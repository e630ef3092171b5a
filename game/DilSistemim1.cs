/*
 * Works like DilSistemim: Start reads DilAyari once and copies the matching Inspector string into
 * uiTextDosyasi, with codes 1 to 6 taken in order from MetinTurkce to MetinPortekizce.
 */
using UnityEngine;
using UnityEngine.UI;

public class DilSistemim1 : MonoBehaviour {

	public Text uiTextDosyasi;

	[TextArea()]
	public string MetinTurkce;
	[TextArea()]
	public string MetinIngilizce;
	[TextArea()]
	public string MetinAlmanca;
	[TextArea()]
	public string MetinItalyanca;
	[TextArea()]
	public string MetinFransizca;
	[TextArea()]
	public string MetinPortekizce;
	[TextArea()]
	public string MetinRusca;
	[TextArea()]
	public string MetinCince;
	[TextArea()]
	public string MetinIspanyolca;
	[TextArea()]
	public string MetinHintce;


	/// <summary>
	/// If DilAyari changes after Start, the new value is not shown until this component starts
	/// again, such as on a scene reload. An unset or unmatched value leaves the text as it is.
	/// </summary>
	void Start () {

		if (PlayerPrefs.GetInt ("DilAyari") == 1) {
			uiTextDosyasi.text = MetinTurkce;
		}
		if (PlayerPrefs.GetInt ("DilAyari") == 2) {
			uiTextDosyasi.text = MetinIngilizce;
		}
		if (PlayerPrefs.GetInt ("DilAyari") == 3) {
			uiTextDosyasi.text = MetinAlmanca;
		}
		if (PlayerPrefs.GetInt ("DilAyari") == 4) {
			uiTextDosyasi.text = MetinItalyanca;
		}
		if (PlayerPrefs.GetInt ("DilAyari") == 5) {
			uiTextDosyasi.text = MetinFransizca;
		}
		if (PlayerPrefs.GetInt ("DilAyari") == 6) {
			uiTextDosyasi.text = MetinPortekizce;
		}
	}

}
