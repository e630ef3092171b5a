/*
 * When a collider tagged Araba enters this trigger, shows DenizeDustunPanel, mutes all audio and
 * nearly stops game time.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class SeaPanelTrigger : MonoBehaviour
{
	public GameObject DenizeDustunPanel;
	public void OnTriggerEnter(Collider temasEtti)
	{
		if (temasEtti.gameObject.tag == "Araba")
		{
			DenizeDustunPanel.SetActive(true);
			AudioListener.volume = 0;
			Time.timeScale = 0.000001f;
		}
	}

	public void Main()
	{
	}
}
