/*
 * Clicking the object plays the impact clip and makes its Rigidbody non-kinematic, so physics
 * starts moving it.
 */
using UnityEngine;

/// <summary>
/// Guarantees the AudioSource that Start fetches.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class TiklaPatlat : MonoBehaviour {

    

    public  AudioClip impact;

    private AudioSource audioSource;

    private Rigidbody rb;
    
    void Awake () {
       

    }
	
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        rb = GetComponent<Rigidbody>();
    }

	void OnMouseDown () {
        Debug.Log("Tıkladı");
        audioSource.PlayOneShot(impact, .7F);
        rb.isKinematic = false;

    }
}
