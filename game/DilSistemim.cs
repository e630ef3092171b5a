/*
 * Sets one UI Text from one of six Inspector strings, chosen once at Start by the DilAyari number
 * that DilSecimi writes.
 */
using UnityEngine;
using UnityEngine.UI;

public class DilSistemim : MonoBehaviour {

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

	/// <summary>
	/// GetInt returns 0 when DilAyari was never stored, and neither 0 nor any value outside 1–6
	/// matches a branch, so the Text keeps its scene content. For example, DilAyari 3 gives
	/// MetinAlmanca.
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
