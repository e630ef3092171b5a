/*
 * Hides GorevN objects at scene start by reading one PlayerPrefs value per number. Number N ties
 * the key gorevkilitN to the field GorevN; a stored 0, or a key never written, deactivates that
 * object, while any other value leaves it as the scene placed it. FinishScript can write these
 * keys through its configurable key name, so a newly saved value takes effect only when this scene
 * loads again and Start runs.
 */
using UnityEngine;

public class GorevKilitSistemi : MonoBehaviour
{
  /// <summary>
  /// Thirty slots, one per number; each must be assigned in the inspector whenever its key can read
  /// 0, since that is when Start calls SetActive on it.
  /// </summary>
  [Header("Görev listesi")]
  public GameObject Gorev1;
	public GameObject Gorev2;
	public GameObject Gorev3;
	public GameObject Gorev4;
	public GameObject Gorev5;
	public GameObject Gorev6;
	public GameObject Gorev7;
	public GameObject Gorev8;
	public GameObject Gorev9;
	public GameObject Gorev10;
  public GameObject Gorev11;
  public GameObject Gorev12;
  public GameObject Gorev13;
  public GameObject Gorev14;
  public GameObject Gorev15;
  public GameObject Gorev16;
  public GameObject Gorev17;
  public GameObject Gorev18;
  public GameObject Gorev19;
  public GameObject Gorev20;
  public GameObject Gorev21;
  public GameObject Gorev22;
  public GameObject Gorev23;
  public GameObject Gorev24;
  public GameObject Gorev25;
  public GameObject Gorev26;
  public GameObject Gorev27;
  public GameObject Gorev28;
  public GameObject Gorev29;
  public GameObject Gorev30;

  /// <summary>
  /// The thirty checks are independent, so their order does not matter and one key never affects
  /// another object.
  /// </summary>
  void Start ()
  {
    // Nothing here ever activates an object, so unlocked entries must already be active in the
    // scene; for example with gorevkilit1 = 1 and gorevkilit2 never saved, Gorev1 stays as placed
    // and Gorev2 is hidden.
    if (PlayerPrefs.GetInt("gorevkilit1") == 0) {
		Gorev1.SetActive (false);
		}

	if (PlayerPrefs.GetInt("gorevkilit2") == 0) {
		Gorev2.SetActive (false);
		}

	if (PlayerPrefs.GetInt("gorevkilit3") == 0) {
		Gorev3.SetActive (false);
		}

	if (PlayerPrefs.GetInt("gorevkilit4") == 0) {
		Gorev4.SetActive (false);
		}

	if (PlayerPrefs.GetInt("gorevkilit5") == 0) {
		Gorev5.SetActive (false);
		}

	  if (PlayerPrefs.GetInt("gorevkilit6") == 0) {
		Gorev6.SetActive (false);
		}

	  if (PlayerPrefs.GetInt("gorevkilit7") == 0) {
		Gorev7.SetActive (false);
		}

	  if (PlayerPrefs.GetInt("gorevkilit8") == 0) {
	  Gorev8.SetActive (false);
		}

	  if (PlayerPrefs.GetInt("gorevkilit9") == 0) {
	  Gorev9.SetActive (false);
		}

	  if (PlayerPrefs.GetInt("gorevkilit10") == 0) {
	  Gorev10.SetActive (false);
		}

    //GÖREV 11//
    if (PlayerPrefs.GetInt("gorevkilit11") == 0) {
    Gorev11.SetActive (false);
    }

    //GÖREV 12//
    if (PlayerPrefs.GetInt("gorevkilit12") == 0) {
    Gorev12.SetActive (false);
    }

    //GÖREV 13//
    if (PlayerPrefs.GetInt("gorevkilit13") == 0) {
    Gorev13.SetActive (false);
    }

    //GÖREV 14//
    if (PlayerPrefs.GetInt("gorevkilit14") == 0) {
    Gorev14.SetActive (false);
    }

    //GÖREV 15//
    if (PlayerPrefs.GetInt("gorevkilit15") == 0) {
    Gorev15.SetActive (false);
    }

    //GÖREV 16//
    if (PlayerPrefs.GetInt("gorevkilit16") == 0) {
    Gorev16.SetActive (false);
    }

    //GÖREV 17//
    if (PlayerPrefs.GetInt("gorevkilit17") == 0) {
    Gorev17.SetActive (false);
    }

    //GÖREV 18//
    if (PlayerPrefs.GetInt("gorevkilit18") == 0) {
    Gorev18.SetActive (false);
    }

	  //GÖREV 19//
	  if (PlayerPrefs.GetInt("gorevkilit19") == 0) {
		Gorev19.SetActive (false);
		}

		//GÖREV 20//
		if (PlayerPrefs.GetInt("gorevkilit20") == 0) {
		Gorev20.SetActive (false);
		}

		//GÖREV 21//
		if (PlayerPrefs.GetInt("gorevkilit21") == 0) {
			Gorev21.SetActive (false);
		}

		//GÖREV 22//
		if (PlayerPrefs.GetInt("gorevkilit22") == 0) {
			Gorev22.SetActive (false);
		}

		//GÖREV 23//
		if (PlayerPrefs.GetInt("gorevkilit23") == 0) {
			Gorev23.SetActive (false);
		}


		//GÖREV 24//
		if (PlayerPrefs.GetInt("gorevkilit24") == 0) {
			Gorev24.SetActive (false);
		}

		//GÖREV 25//
		if (PlayerPrefs.GetInt("gorevkilit25") == 0) {
			Gorev25.SetActive (false);
		}

		//GÖREV 26//
		if (PlayerPrefs.GetInt("gorevkilit26") == 0) {
			Gorev26.SetActive (false);
		}

		//GÖREV 27//
		if (PlayerPrefs.GetInt("gorevkilit27") == 0) {
			Gorev27.SetActive (false);
		}

		//GÖREV 28//
		if (PlayerPrefs.GetInt("gorevkilit28") == 0) {
			Gorev28.SetActive (false);
		}

		//GÖREV 29//
		if (PlayerPrefs.GetInt("gorevkilit29") == 0) {
			Gorev29.SetActive (false);
		}

		//GÖREV 30//
		if (PlayerPrefs.GetInt("gorevkilit30") == 0) {
			Gorev30.SetActive (false);
		}


	}

}
