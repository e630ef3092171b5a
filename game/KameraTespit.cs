/*
 * Swaps cameras by trigger contact: when this object enters a collider tagged KameraTespit, the
 * RCC chase camera object is turned off and the mission show camera on, and leaving that collider
 * reverses the swap.
 */
using UnityEngine;

/// <summary>
/// Switches to the mission show camera while inside a trigger tagged KameraTespit.
/// </summary>
public class KameraTespit : MonoBehaviour
{
 
  public GameObject RCC_Kameram;
  public GameObject GorevKamerasi;


    void OnTriggerEnter(Collider temas)
    {
        // Only the other collider's tag is checked, so triggers with any other tag are ignored.
        if (temas.gameObject.tag == "KameraTespit")
        {
            Debug.Log("RCC Kamera Kapandı, Show Kamerasina geçildi");
            RCC_Kameram.SetActive(false);
            GorevKamerasi.SetActive(true);
        }    
    }

    void OnTriggerExit (Collider temas)
    {
        if (temas.gameObject.tag == "KameraTespit")
        {
            Debug.Log("Show Kamerasi kapandi, RCC Kamerasina geçildi");
          GorevKamerasi.SetActive(false);
          RCC_Kameram.SetActive(true);
        }
    }

}
