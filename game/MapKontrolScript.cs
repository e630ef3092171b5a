using System;
using UnityEngine;
[Serializable]
public class MapKontrolScript : MonoBehaviour
{
	public float damping;
	public Transform target;
	public int uzaklik;
	public bool smooth;

	public MapKontrolScript()
	{
		damping = 6;
		uzaklik = 90;
		smooth = true;
	}

	public void LateUpdate()
	{
		if ((bool)target)
		{
			Quaternion rotate;
			if (smooth)
			{
				// The aim is taken from last frame's camera position, before the camera is moved
				// above the target.
				rotate = Quaternion.LookRotation(target.position - transform.position);
				// For example, 0.016 s × 6 turns about a tenth of the remaining angle each frame.
				transform.rotation = Quaternion.Slerp(transform.rotation, rotate, Time.deltaTime * damping);
			}
			else
			{
				transform.LookAt(target);
			}
			// The camera ends directly over the target, uzaklik (default 90) units higher.
			float yCalistir = target.transform.position.y + uzaklik;
			Vector3 pozisyon = transform.position;
			pozisyon.y = yCalistir;
			transform.position = pozisyon;
			pozisyon = transform.position;
			pozisyon.x = target.transform.position.x;
			transform.position = pozisyon;
			pozisyon = transform.position;
			pozisyon.z = target.transform.position.z;
			transform.position = pozisyon;
		}
	}

	public void Start()
	{
		if ((bool)GetComponent<Rigidbody>())
		{
			GetComponent<Rigidbody>().freezeRotation = true;
		}
	}

	public void Main()
	{
	}
}
