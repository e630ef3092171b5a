/*
 * Follows target from uzaklik units above it, turning toward it each LateUpdate either eased by
 * Slerp or at once via LookAt.
 */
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
		if (target)
		{
			if (smooth)
			{
				Quaternion rotate = Quaternion.LookRotation(target.position - transform.position);
				// The factor deltaTime*damping at 60 fps with damping 6 is 0.1, closing a tenth of
				// the gap per frame.
				transform.rotation = Quaternion.Slerp(transform.rotation, rotate, Time.deltaTime * damping);
			}
			else
			{
				transform.LookAt(target);
			}
			transform.position = new Vector3(target.position.x, target.position.y + uzaklik, target.position.z);
		}
	}

	public void Start()
	{
		if (GetComponent<Rigidbody>())
		{
			GetComponent<Rigidbody>().freezeRotation = true;
		}
	}

	public void Main()
	{
	}
}
