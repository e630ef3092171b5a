/*
 * Four public actions switch between the AnaKamera, Renk, Plaka and Spoiler objects so that
 * exactly one is active after each call; every method sets all four, so the result never depends
 * on the previous state.
 */
using UnityEngine;

public class ModifiyeKamerasi : MonoBehaviour {

	public GameObject AnaKamera;
	
	public GameObject Renk;
	public GameObject Plaka;
	public GameObject Spoiler;

	public void AnaKamera111()
	{
		AnaKamera.SetActive(true);
		Renk.SetActive(false);
		Plaka.SetActive(false);
		Spoiler.SetActive(false);
	}

	public void Renk111()
	{
		AnaKamera.SetActive(false);
		Renk.SetActive(true);
		Plaka.SetActive(false);
		Spoiler.SetActive(false);
	}

	public void Plaka111()
	{
		AnaKamera.SetActive(false);
		Renk.SetActive(false);
		Plaka.SetActive(true);
		Spoiler.SetActive(false);
	}

	public void Spoiler111()
	{
		AnaKamera.SetActive(false);
		Renk.SetActive(false);
		Plaka.SetActive(false);
		Spoiler.SetActive(true);
	}

}
