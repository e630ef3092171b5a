using UnityEngine;

/// <summary>
/// First-screen language picker. Once ilkekran is 1, Start loads YuklenecekScene at once, so this
/// screen shows only until a button has been pressed.
/// </summary>
public class ilkEkranDil : MonoBehaviour {

	public string YuklenecekScene;

	// Use this for initialization
	void Start () {
		// A missing key reads as 0, so the first launch stays on this screen.
		if (PlayerPrefs.GetInt ("ilkekran") == 1) {
			Application.LoadLevel (YuklenecekScene);
		}
	}

	/// <summary>
	/// All six buttons write the same defaults and differ only in DilAyari: TurkceButon 1 through
	/// PortekizButon 6, the same numbers as DilSecimi.
	/// </summary>
	public void TurkceButon(){ 
		//trafik sistemini aç kapat
		//FPSsayacı sayı 0 devre dışı 1 aktif

		PlayerPrefs.SetInt ("TrafikSistemi", 1); //Bunları ayarlarıda var diye alıyoruz çünme kabul eder off açma işlemini güncelleme kısmınmında verdik

		// These are the same toggle keys and values as in ilkBaslangicKod.
		PlayerPrefs.SetInt ("Agaclar", 1);
		PlayerPrefs.SetInt ("Masalar", 1);
		PlayerPrefs.SetInt ("TrafikTabelalari",1);
		PlayerPrefs.SetInt ("Koniler",1);
		PlayerPrefs.SetInt ("SokakLamba",1);

		PlayerPrefs.SetInt ("FPSsayaci", 0);

		PlayerPrefs.SetInt ("kalite", 2);
		// kontrol is 2 here, while ilkBaslangicKod writes 1.
		PlayerPrefs.SetInt ("kontrol", 2);
		// ilkekran and DilAyari are set before LoadLevel so the next scene's Start and later
		// launches read them.
		PlayerPrefs.SetInt ("ilkekran", 1);
		PlayerPrefs.SetInt ("DilAyari",1);

		Application.LoadLevel(YuklenecekScene); 
	}

	/// <summary>
	/// Same as TurkceButon, but DilAyari is 2.
	/// </summary>
	public void IngilizceButon(){	
		//trafik sistemini aç kapat
		//FPSsayacı sayı 0 devre dışı 1 aktif

		PlayerPrefs.SetInt ("TrafikSistemi", 1); //Bunları ayarlarıda var diye alıyoruz çünme kabul eder off açma işlemini güncelleme kısmınmında verdik

		PlayerPrefs.SetInt ("Agaclar", 1);
		PlayerPrefs.SetInt ("Masalar", 1);
		PlayerPrefs.SetInt ("TrafikTabelalari",1);
		PlayerPrefs.SetInt ("Koniler",1);
		PlayerPrefs.SetInt ("SokakLamba",1);

		PlayerPrefs.SetInt ("FPSsayaci", 0);

		PlayerPrefs.SetInt ("kalite", 2);
		PlayerPrefs.SetInt ("kontrol", 2);
		PlayerPrefs.SetInt ("ilkekran", 1);
		PlayerPrefs.SetInt ("DilAyari", 2);
		Application.LoadLevel(YuklenecekScene); 
	}

	public void AlmancaButon(){	
		//trafik sistemini aç kapat
		//FPSsayacı sayı 0 devre dışı 1 aktif

		PlayerPrefs.SetInt ("TrafikSistemi", 1); //Bunları ayarlarıda var diye alıyoruz çünme kabul eder off açma işlemini güncelleme kısmınmında verdik

		PlayerPrefs.SetInt ("Agaclar", 1);
		PlayerPrefs.SetInt ("Masalar", 1);
		PlayerPrefs.SetInt ("TrafikTabelalari",1);
		PlayerPrefs.SetInt ("Koniler",1);
		PlayerPrefs.SetInt ("SokakLamba",1);

		PlayerPrefs.SetInt ("FPSsayaci", 0);

		PlayerPrefs.SetInt ("kalite", 2);
		PlayerPrefs.SetInt ("kontrol", 2);
		PlayerPrefs.SetInt ("ilkekran", 1);
		PlayerPrefs.SetInt ("DilAyari", 3);
		Application.LoadLevel(YuklenecekScene); 
	}

	public void ItalyancaButon(){	
		//trafik sistemini aç kapat
		//FPSsayacı sayı 0 devre dışı 1 aktif

		PlayerPrefs.SetInt ("TrafikSistemi", 1); //Bunları ayarlarıda var diye alıyoruz çünme kabul eder off açma işlemini güncelleme kısmınmında verdik

		PlayerPrefs.SetInt ("Agaclar", 1);
		PlayerPrefs.SetInt ("Masalar", 1);
		PlayerPrefs.SetInt ("TrafikTabelalari",1);
		PlayerPrefs.SetInt ("Koniler",1);
		PlayerPrefs.SetInt ("SokakLamba",1);

		PlayerPrefs.SetInt ("FPSsayaci", 0);

		PlayerPrefs.SetInt ("kalite", 2);
		PlayerPrefs.SetInt ("kontrol", 2);
		PlayerPrefs.SetInt ("ilkekran", 1);
		PlayerPrefs.SetInt ("DilAyari", 4);
		Application.LoadLevel(YuklenecekScene); 
	}

	public void FransizcaButon(){	
		//trafik sistemini aç kapat
		//FPSsayacı sayı 0 devre dışı 1 aktif

		PlayerPrefs.SetInt ("TrafikSistemi", 1); //Bunları ayarlarıda var diye alıyoruz çünme kabul eder off açma işlemini güncelleme kısmınmında verdik

		PlayerPrefs.SetInt ("Agaclar", 1);
		PlayerPrefs.SetInt ("Masalar", 1);
		PlayerPrefs.SetInt ("TrafikTabelalari",1);
		PlayerPrefs.SetInt ("Koniler",1);
		PlayerPrefs.SetInt ("SokakLamba",1);

		PlayerPrefs.SetInt ("FPSsayaci", 0);

		PlayerPrefs.SetInt ("kalite", 2);
		PlayerPrefs.SetInt ("kontrol", 2);
		PlayerPrefs.SetInt ("ilkekran", 1);
		PlayerPrefs.SetInt ("DilAyari", 5);
		Application.LoadLevel(YuklenecekScene); 
	}

	public void PortekizButon(){	
		//trafik sistemini aç kapat
		//FPSsayacı sayı 0 devre dışı 1 aktif

		PlayerPrefs.SetInt ("TrafikSistemi", 1); //Bunları ayarlarıda var diye alıyoruz çünme kabul eder off açma işlemini güncelleme kısmınmında verdik

		PlayerPrefs.SetInt ("Agaclar", 1);
		PlayerPrefs.SetInt ("Masalar", 1);
		PlayerPrefs.SetInt ("TrafikTabelalari",1);
		PlayerPrefs.SetInt ("Koniler",1);
		PlayerPrefs.SetInt ("SokakLamba",1);

		PlayerPrefs.SetInt ("FPSsayaci", 0);

		PlayerPrefs.SetInt ("kalite", 2);
		PlayerPrefs.SetInt ("kontrol", 2);
		PlayerPrefs.SetInt ("ilkekran", 1);
		PlayerPrefs.SetInt ("DilAyari", 6);
		Application.LoadLevel(YuklenecekScene); 
	}

}
