using System;
using UnityEngine;
[Serializable]
public class renkgecisi : MonoBehaviour
{
	public Color baslangicRengi;
	public Color bitisRengi;
	public void Update()
	{
		// Goes from baslangicRengi to bitisRengi in one second and back in the next.
		GetComponent<Renderer>().material.color = Color.Lerp(baslangicRengi, bitisRengi, Mathf.PingPong(Time.time, 1));
	}

	public void Main()
	{
	}
}
