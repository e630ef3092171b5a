/*
 * Picks one of thirty mission objects using an integer stored under the PlayerPrefs key "gorev".
 * The button handlers write that key, set "GorevSistemi" to 1 and then load the "Sehir" scene.
 * When this component starts in a scene, Start reads the key back and activates the matching
 * mission object. For some mission numbers it also turns on one specific component on a shared
 * detection object. PlayerPrefs is the only state passed from the handlers to Start, so the key
 * has to be written before the scene switch for the next Start to see it.
 */
using UnityEngine;

public class GorevSecimi : MonoBehaviour 
{

   /// <summary>
   /// Shared object that carries several per-mission components. Start enables only the one that
   /// matches the chosen mission, and for missions 3, 7, 9 and 10 it also activates the object
   /// itself. Every component type named in Start must exist on this object, or GetComponent
   /// returns null and the enabled assignment throws.
   /// </summary>
   [Header("Görev Bug Önleyici")]
   [Header("Bazı görevlerde başka objelerin scriptlerini açar")]
   public GameObject TespitObjesi;

   /// <summary>
   /// Activated by every GorevNSec handler just before the scene switch.
   /// </summary>
   public GameObject Loading;

	/// <summary>
	/// Gorev1 through Gorev30 map one-to-one to the stored values 1 to 30. Each must be assigned in
	/// the Inspector, because Start calls SetActive on the chosen one without a null check.
	/// </summary>
	[Header("Görev listesi")]
    public GameObject Gorev1;
    public GameObject Gorev2;
    public GameObject Gorev3;
    public GameObject Gorev4;
    public GameObject Gorev5;
    public GameObject Gorev6;
    public GameObject Gorev7;
    public GameObject Gorev8;
    public GameObject Gorev9;
    public GameObject Gorev10;
    public GameObject Gorev11;
    public GameObject Gorev12;
    public GameObject Gorev13;
    public GameObject Gorev14;
    public GameObject Gorev15;
    public GameObject Gorev16;
    public GameObject Gorev17;
    public GameObject Gorev18;
    public GameObject Gorev19;
    public GameObject Gorev20;
    public GameObject Gorev21;
    public GameObject Gorev22;
    public GameObject Gorev23;
    public GameObject Gorev24;
    public GameObject Gorev25;
    public GameObject Gorev26;
    public GameObject Gorev27;
    public GameObject Gorev28;
    public GameObject Gorev29;
    public GameObject Gorev30;

    /// <summary>
    /// All branches test the same stored value, so at most one mission is activated. If the key was
    /// never written, GetInt returns 0 and nothing is activated, and any value outside 1 to 30 does
    /// the same. Example: a stored 7 activates Gorev7, activates TespitObjesi, enables its
    /// TrafikCarpmaScripti and matches no other branch.
    /// </summary>
    void Start ()
    {
       // Each if reads the key again. The value does not change during Start, so the separate ifs
       // act as mutually exclusive cases.
       if (PlayerPrefs.GetInt("gorev") == 1)
       {
           Gorev1.SetActive(true);      
       }
        if (PlayerPrefs.GetInt("gorev") == 2)
        {
            Gorev2.SetActive(true);
        }
        // Missions 3, 7, 9 and 10 both activate the detection object and enable one component on
        // it.
        if (PlayerPrefs.GetInt("gorev") == 3)
        {
            Gorev3.SetActive(true);
            TespitObjesi.SetActive(true);
            TespitObjesi.GetComponent<StuntPuan>().enabled = true;
        }
        if (PlayerPrefs.GetInt("gorev") == 4)
        {
            Gorev4.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 5)
        {
            Gorev5.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 6)
        {
            Gorev6.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 7)
        {
            Gorev7.SetActive(true);
            TespitObjesi.SetActive(true);
            TespitObjesi.GetComponent<TrafikCarpmaScripti>().enabled = true;
        }
        if (PlayerPrefs.GetInt("gorev") == 8)
        {
            Gorev8.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 9)
        {
            Gorev9.SetActive(true);
            TespitObjesi.SetActive(true);
            TespitObjesi.GetComponent<SandalyeCarpScript>().enabled = true;
        }
        if (PlayerPrefs.GetInt("gorev") == 10)
        {
            Gorev10.SetActive(true);
            TespitObjesi.SetActive(true);
            TespitObjesi.GetComponent<KumCarp>().enabled = true;
        }
        // Missions 11, 12, 18, 20 and 25 only enable a component. TespitObjesi keeps the active
        // state it already has in the scene, and an enabled component on an inactive object
        // receives no Update calls.
        if (PlayerPrefs.GetInt("gorev") == 11)
        {
            Gorev11.SetActive(true);
            TespitObjesi.GetComponent<KonilereCarp>().enabled = true;
        }
        if (PlayerPrefs.GetInt("gorev") == 12)
        {
            Gorev12.SetActive(true);
            TespitObjesi.GetComponent<UcakAltindanGec>().enabled = true;
        }
        if (PlayerPrefs.GetInt("gorev") == 13)
        {
            Gorev13.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 14)
        {
            Gorev14.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 15)
        {
            Gorev15.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 16)
        {
            Gorev16.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 17)
        {
            Gorev17.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 18)
        {
            Gorev18.SetActive(true);
            TespitObjesi.GetComponent<KutuCarp>().enabled = true;
        }
        if (PlayerPrefs.GetInt("gorev") == 19)
        {
            Gorev19.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 20)
        {
            Gorev20.SetActive(true);
            TespitObjesi.GetComponent<TrafikTableCarp>().enabled = true;
        }
        if (PlayerPrefs.GetInt("gorev") == 21)
        {
            Gorev21.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 22)
        {
            Gorev22.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 23)
        {
            Gorev23.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 24)
        {
            Gorev24.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 25)
        {
            Gorev25.SetActive(true);
            TespitObjesi.GetComponent<ParkLambaCarp>().enabled = true;
        }
        if (PlayerPrefs.GetInt("gorev") == 26)
        {
            Gorev26.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 27)
        {
            Gorev27.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 28)
        {
            Gorev28.SetActive(true);
        }
        if (PlayerPrefs.GetInt("gorev") == 29)
        {
            Gorev29.SetActive(true);
        }
        // Last case. A value of 31 or more activates no mission object.
        if (PlayerPrefs.GetInt("gorev") == 30)
        {
            Gorev30.SetActive(true);
        }
    }
 
    /// <summary>
    /// Button handler for mission 1. It records that the mission system is in use and which mission
    /// was picked, then switches to the city scene. Every other GorevNSec handler differs only in
    /// the number written to "gorev".
    /// </summary>
    public void Gorev1Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi",1);
        // Written before the scene load so that Start in the loaded scene can read it, since
        // PlayerPrefs values persist across scene loads.
        PlayerPrefs.SetInt("gorev",1);
        // Turned on before the scene switch is requested.
        Loading.SetActive(true);
        // Replaces the current scene by name, so "Sehir" must match a scene included in the build
        // settings.
        Application.LoadLevel("Sehir");
    }
    public void Gorev2Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 2);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev3Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 3);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev4Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 4);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev5Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 5);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev6Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 6);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev7Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 7);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev8Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 8);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev9Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 9);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev10Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 10);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev11Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 11);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev12Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 12);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev13Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 13);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev14Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 14);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev15Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 15);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev16Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 16);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev17Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 17);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev18Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 18);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev19Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 19);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev20Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 20);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev21Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 21);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev22Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 22);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev23Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 23);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev24Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 24);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev25Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 25);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev26Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 26);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev27Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 27);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev28Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 28);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    public void Gorev29Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 29);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
    /// <summary>
    /// Highest mission number. Adding a mission takes a handler here, a new field in the list above
    /// and a matching branch in Start.
    /// </summary>
    public void Gorev30Sec()
    {
        PlayerPrefs.SetInt("GorevSistemi", 1);
        PlayerPrefs.SetInt("gorev", 30);
        Loading.SetActive(true);
        Application.LoadLevel("Sehir");
    }
}
