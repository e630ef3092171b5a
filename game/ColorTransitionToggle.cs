/*
 * Each frame, Update applies the saved renkgecis preference, written by the two setters, to the
 * renkgecisi component on RenkDegisecekObje.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class ColorTransitionToggle : MonoBehaviour
{
	public GameObject RenkDegisecekObje;
	public void Update()
	{
		// An unset key reads as 0, which leaves the component unchanged.
		if (PlayerPrefs.GetInt("renkgecis") == 1)
		{
			RenkDegisecekObje.GetComponent<renkgecisi>().enabled = false;
		}
		if (PlayerPrefs.GetInt("renkgecis") == 2)
		{
			RenkDegisecekObje.GetComponent<renkgecisi>().enabled = true;
		}
	}

	public void RenkGecisKapali()
	{
		PlayerPrefs.SetInt("renkgecis", 1);
	}

	public void RenkGecisAcik()
	{
		PlayerPrefs.SetInt("renkgecis", 2);
	}

	public void Main()
	{
	}
}
