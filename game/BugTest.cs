/*
 * Two public actions hide or show the assigned araba object.
 */
using UnityEngine;

public class BugTest : MonoBehaviour {
	public GameObject araba;
	public void arabakapat()
	{
    araba.SetActive(false);
	}
	public void arabaac()
	{
    araba.SetActive(true);
	}
}
