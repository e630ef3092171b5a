/*
 * Keeps one of six Ruzgarlik objects visible and remembers the choice under the spoiler key as a
 * number from 1 to 6. Start restores the saved option when the scene loads, and each spoilerN
 * method saves N, then shows RuzgarlikN while hiding the other five, so the saved number and the
 * visible object stay in step.
 */
using UnityEngine;

public class Spoiler : MonoBehaviour {
	/// <summary>
	/// RuzgarlikN is tied to option N by position; all six must be assigned, because each branch
	/// and method touches every one.
	/// </summary>
	public GameObject Ruzgarlik1;
	public GameObject Ruzgarlik2;
	public GameObject Ruzgarlik3;
	public GameObject Ruzgarlik4;
	public GameObject Ruzgarlik5;
    public GameObject Ruzgarlik6;

	  void Start () {
		// A missing key reads as 0 and matches none of the six branches, as does any value above
		// 6, so the objects keep whatever active state the scene gave them until a choice is made.
		// For a stored 4, only the fourth branch runs.
		if (PlayerPrefs.GetInt("spoiler") == 1) {
			Ruzgarlik1.SetActive (true);
			Ruzgarlik2.SetActive (false);
			Ruzgarlik3.SetActive (false);
			Ruzgarlik4.SetActive (false);
			Ruzgarlik5.SetActive (false);
			Ruzgarlik6.SetActive (false);
		}
		
		if (PlayerPrefs.GetInt("spoiler") == 2) {
			Ruzgarlik1.SetActive (false);
			Ruzgarlik2.SetActive (true);
			Ruzgarlik3.SetActive (false);
			Ruzgarlik4.SetActive (false);
			Ruzgarlik5.SetActive (false);
			Ruzgarlik6.SetActive (false);
		}

		if (PlayerPrefs.GetInt("spoiler") == 3) {
			Ruzgarlik1.SetActive (false);
			Ruzgarlik2.SetActive (false);
			Ruzgarlik3.SetActive (true);
			Ruzgarlik4.SetActive (false);
			Ruzgarlik5.SetActive (false);
			Ruzgarlik6.SetActive (false);
		}

		if (PlayerPrefs.GetInt("spoiler") == 4) {
			Ruzgarlik1.SetActive (false);
			Ruzgarlik2.SetActive (false);
			Ruzgarlik3.SetActive (false);
			Ruzgarlik4.SetActive (true);
			Ruzgarlik5.SetActive (false);
			Ruzgarlik6.SetActive (false);
		}

		if (PlayerPrefs.GetInt("spoiler") == 5) {
			Ruzgarlik1.SetActive (false);
			Ruzgarlik2.SetActive (false);
			Ruzgarlik3.SetActive (false);
			Ruzgarlik4.SetActive (false);
			Ruzgarlik5.SetActive (true);
			Ruzgarlik6.SetActive (false);
		}

		if (PlayerPrefs.GetInt("spoiler") == 6) {
			Ruzgarlik1.SetActive (false);
			Ruzgarlik2.SetActive (false);
			Ruzgarlik3.SetActive (false);
			Ruzgarlik4.SetActive (false);
			Ruzgarlik5.SetActive (false);
			Ruzgarlik6.SetActive (true);
		}
    }

	/// <summary>
	/// Saving first and then setting all six objects means repeated calls give the same result,
	/// whichever object was showing before.
	/// </summary>
	public void spoiler1 () {
		PlayerPrefs.SetInt ("spoiler", 1);
		Ruzgarlik1.SetActive (true);
		Ruzgarlik2.SetActive (false);
		Ruzgarlik3.SetActive (false);
		Ruzgarlik4.SetActive (false);
		Ruzgarlik5.SetActive (false);
		Ruzgarlik6.SetActive (false);
	}

	public void spoiler2 () {
		PlayerPrefs.SetInt ("spoiler", 2);
		Ruzgarlik1.SetActive (false);
		Ruzgarlik2.SetActive (true);
		Ruzgarlik3.SetActive (false);
		Ruzgarlik4.SetActive (false);
		Ruzgarlik5.SetActive (false);
		Ruzgarlik6.SetActive (false);
	}

	public void spoiler3 () {
		PlayerPrefs.SetInt ("spoiler", 3);
		Ruzgarlik1.SetActive (false);
		Ruzgarlik2.SetActive (false);
		Ruzgarlik3.SetActive (true);
		Ruzgarlik4.SetActive (false);
		Ruzgarlik5.SetActive (false);
		Ruzgarlik6.SetActive (false);
	}

	public void spoiler4 () {
		PlayerPrefs.SetInt ("spoiler", 4);
		Ruzgarlik1.SetActive (false);
		Ruzgarlik2.SetActive (false);
		Ruzgarlik3.SetActive (false);
		Ruzgarlik4.SetActive (true);
		Ruzgarlik5.SetActive (false);
		Ruzgarlik6.SetActive (false);
	}

	public void spoiler5 () {
		PlayerPrefs.SetInt ("spoiler", 5);
		Ruzgarlik1.SetActive (false);
		Ruzgarlik2.SetActive (false);
		Ruzgarlik3.SetActive (false);
		Ruzgarlik4.SetActive (false);
		Ruzgarlik5.SetActive (true);
		Ruzgarlik6.SetActive (false);
	}

	public void spoiler6 () {
		PlayerPrefs.SetInt ("spoiler", 6);
		Ruzgarlik1.SetActive (false);
		Ruzgarlik2.SetActive (false);
		Ruzgarlik3.SetActive (false);
		Ruzgarlik4.SetActive (false);
		Ruzgarlik5.SetActive (false);
		Ruzgarlik6.SetActive (true);
	}
}
