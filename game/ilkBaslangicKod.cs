using UnityEngine;

/// <summary>
/// Writes first-launch defaults. Once ilkacilis is 1, Awake switches off ilkAcilisKodu. Start
/// writes the defaults and sets ilkacilis last.
/// </summary>
public class ilkBaslangicKod : MonoBehaviour
{

	public GameObject ilkAcilisKodu;

	void Awake(){
		// GetInt returns 0 for a missing key, so on a fresh install ilkAcilisKodu stays active.
		if (PlayerPrefs.GetInt ("ilkacilis") == 1) {
			ilkAcilisKodu.SetActive (false);
			Debug.Log ("ilk defa çalıştırma daha önce yapıldı ilkacilikodu devre dışı bırakıldı");
		}
	}

	/// <summary>
	/// Every key here is overwritten unconditionally, so any saved kalite, kontrol or toggle value
	/// goes back to these defaults each time Start runs. kontrol is 1 here but 2 in ilkEkranDil, so
	/// the stored value comes from whichever script ran last.
	/// </summary>
	void Start () {
		//grafik sayı 1 düşük 2 ortak 3 yüksek
		//kontrol sayı 1 dokunnatik 2 direksiyon 3 sensor
		//trafik sistemini aç kapat

		//Grafik Ayarı
		PlayerPrefs.SetInt ("kalite", 2);
		//Kontrol Ayarı
		PlayerPrefs.SetInt ("kontrol", 1);
		//trafik sistemi
		PlayerPrefs.SetInt ("TrafikSistemi", 1);
		//Sehrin Dinamik Nesneleri
		PlayerPrefs.SetInt ("Agaclar", 1);
		// A value of 1 turns these city-object toggles on. These are the same keys and values that
		// ilkEkranDil writes.
		PlayerPrefs.SetInt ("Masalar", 1);
		PlayerPrefs.SetInt ("TrafikTabelalari",1);
		PlayerPrefs.SetInt ("Koniler",1);
		PlayerPrefs.SetInt ("SokakLamba",1);

		//GorevKilitleri
		PlayerPrefs.SetInt ("gorevkilit1",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		// The mission keys run from gorevkilit1 to gorevkilit30 with no gaps, and every one gets
		// 1.
		PlayerPrefs.SetInt ("gorevkilit2",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit3",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit4",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit5",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit6",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit7",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit8",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit9",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit10",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit11",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit12",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit13",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit14",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit15",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit16",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit17",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit18",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit19",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit20",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit21",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit22",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit23",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit24",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit25",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit26",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit27",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit28",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit29",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye
		PlayerPrefs.SetInt ("gorevkilit30",1); //bu ilk tanımlanma sebebi ilkaçılışı başlatarak tüm görevlere erişsin diye

		//ilkaçılışı sonrası değeri 1 yapıyoruz ondan sonraki açılışlar için
		PlayerPrefs.SetInt ("ilkacilis", 1);
		// This line runs only after every default above and ilkacilis are set.
		Debug.Log ("İlk çalıştırma başarılı tüm Prefsler yapıldı");
	}

}
