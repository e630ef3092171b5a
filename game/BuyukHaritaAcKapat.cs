/*
 * Opening shows BuyukHarita, mutes all audio and nearly freezes game time; closing reverses all
 * three.
 */
using UnityEngine;

public class BuyukHaritaAcKapat : MonoBehaviour {

	public GameObject BuyukHarita;
	public void BuyukHaritayiAc()
	{
		BuyukHarita.SetActive(true);
		AudioListener.volume = 0f;
		Time.timeScale = 0.000001f;
	}
	public void BuyukHaritayiKapat()
	{
		BuyukHarita.SetActive(false);
		Time.timeScale = 1f;
        AudioListener.volume = 1;
	}
}
