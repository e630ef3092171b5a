/*
 * Colours the ArabaKaportasi object from a stored code and lets buttons change it: each of eleven
 * methods sets one fixed Color32 on its material and saves its code, 1 to 11, under the renk key,
 * and Start reapplies the colour for the saved code when the scene loads. The code-to-colour table
 * appears twice, once in Start and once in the setters, so both copies must change together.
 */
using UnityEngine;

public class Renk : MonoBehaviour {

	/// <summary>
	/// Must carry a Renderer; every method reads it through GetComponent and writes material.color,
	/// which in Unity works on that renderer's own material instance rather than the shared asset.
	/// </summary>
	public GameObject ArabaKaportasi;


  void Start ()
  {
    // Each branch compares the same saved code, so at most one applies; a stored 3 fails the first
    // two tests and matches the third, giving Color32(174, 157, 0, 0). A missing key reads as 0
    // and any value outside 1 to 11 matches nothing, leaving the material's authored colour.
    if (PlayerPrefs.GetInt("renk") == 1) {
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (250, 250, 250, 0);
		}

	if (PlayerPrefs.GetInt("renk") == 2) {
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (114, 114, 114, 0);
		}

	if (PlayerPrefs.GetInt("renk") == 3) {
	  ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (174, 157, 0, 0);
		}

	if (PlayerPrefs.GetInt("renk") == 4) {
	  ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (171, 105, 0, 0);
		}

	if (PlayerPrefs.GetInt("renk") == 5) {
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (0, 27, 123, 0);
		}

	  if (PlayerPrefs.GetInt("renk") == 6) {
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (0, 123, 6, 0);
		}

	  if (PlayerPrefs.GetInt("renk") == 7) {
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (169, 0, 8, 0);
		}

	  if (PlayerPrefs.GetInt("renk") == 8) {
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (77, 0, 6, 0);
		}

	  if (PlayerPrefs.GetInt("renk") == 9) {
	  ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (128, 0, 100, 0);
		}

	  if (PlayerPrefs.GetInt("renk") == 10) {
	  ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (88, 0, 154, 0);
		}

	  if (PlayerPrefs.GetInt("renk") == 11) {
	  ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (8, 8, 8, 0);
		}
  }
  //BEYAZ RENK //
  public void BeyazRenkVer()
	{
		// The colour is applied at once and the code saved after it; this Color32 must stay
		// identical to the matching branch in Start, or the object would look different after
		// reloading.
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (250, 250, 250, 0);
		PlayerPrefs.SetInt("renk", 1);
	}
  //GRİ RENK //
	public void GriRenkVer()
	{
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (114, 114, 114, 0);
		PlayerPrefs.SetInt("renk", 2);
	}

	//SARI RENK //
	public void SariRenkVer()
	{
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (174, 157, 0, 0);
		PlayerPrefs.SetInt("renk", 3);
	}
	//TURUNCU RENK //
	public void TuruncuRenkVer()
	{
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (171, 105, 0, 0);
		PlayerPrefs.SetInt("renk", 4);
	}
	//MAVİ RENK //
	public void MaviRenkVer()
	{
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (0, 27, 123, 0);
		PlayerPrefs.SetInt("renk", 5);
	}
	//YESİL RENK //
	public void YesilRenkVer()
	{
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (0, 123, 6, 0);
		PlayerPrefs.SetInt("renk", 6);
	}
	//KIRMIZI RENK //
	public void KirmiziRenkVer()
	{
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (169, 0, 8, 0);
		PlayerPrefs.SetInt("renk", 7);
	}
	//BORDO RENK //
	public void BordoRenkVer()
	{
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (77, 0, 6, 0);
		PlayerPrefs.SetInt("renk", 8);
	}
	//PEMBE RENK //
	public void PembeRenkVer()
	{
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (128, 0, 100, 0);
		PlayerPrefs.SetInt("renk", 9);
	}
	//MOR RENK //
	public void MorRenkVer()
	{
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (88, 0, 154, 0);
		PlayerPrefs.SetInt("renk", 10);
	}
	//SİYAH RENK //
	public void SiyahRenkVer()
	{
		ArabaKaportasi.GetComponent<Renderer>().material.color = new Color32 (8, 8, 8, 0);
		PlayerPrefs.SetInt("renk", 11);
	}
}
