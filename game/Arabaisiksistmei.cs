/*
 * Exposes one public action that switches the assigned Stoplar object on.
 */
using UnityEngine;

public class Arabaisiksistmei : MonoBehaviour {
	public GameObject Stoplar;
	public GameObject GeriIsiklar;
	public GameObject OnFarlar;

	public void StopAc()
	{
	  Stoplar.SetActive(true);
	}
}
