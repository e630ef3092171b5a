/*
 * When the player car or a traffic car hits this object, stops the PedestrianController on obje
 * and plays the impact clip.
 */
using UnityEngine;

public class TrafikCarpisma : MonoBehaviour
{

   public GameObject obje;

    public AudioClip impact;

    private AudioSource audioSource;

    // Use this for initialization

    void Start()
    {
        audioSource = GetComponent<AudioSource>();
    }

   void OnCollisionEnter(Collision araba ) {

        // Disabling the controller stops its LateUpdate, so the walker halts where it is and stops
        // turning.
        if (araba.transform.tag == "Player")
        {
            Debug.Log("Oyuncu arabası vurdu");

            ((MonoBehaviour)obje.GetComponent("PedestrianController")).enabled = false;

            audioSource.PlayOneShot(impact, .7F);
        }

        if (araba.transform.tag == "Trafik Arabalar")
        {
            Debug.Log("Trafikte araba çarpıştı");

            ((MonoBehaviour)obje.GetComponent("PedestrianController")).enabled = false;

            audioSource.PlayOneShot(impact, .7F);
        }
    }
}
