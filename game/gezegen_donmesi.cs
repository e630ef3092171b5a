/*
 * Spins the object about its Y axis at hiz degrees per second.
 */
using System;
using UnityEngine;
[Serializable]
public class gezegen_donmesi : MonoBehaviour
{
	public float hiz;
	public void Start()
	{
	}

	public void Update()
	{
		transform.Rotate(0, hiz * Time.deltaTime, 0);
	}

	public void Main()
	{
	}
}
