/*
 * Pause panel buttons: pausing mutes audio and nearly stops game time; the resume, restart and
 * menu buttons restore both.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PauseMenu : MonoBehaviour {

    public GameObject PauseMenuPaneli;
    public GameObject Loading;
   public void DuraklatButon()
    {
        PauseMenuPaneli.SetActive(true);
        AudioListener.volume = 0f;
        // At this scale one real second advances game time by a millionth of a second.
        Time.timeScale = .000001f;
    }

    public void DevamEtButon()
    {
        PauseMenuPaneli.SetActive(false);
        Time.timeScale = 1;
        AudioListener.volume = 1f;
    }

    public void YenidenBasla()
    {
        Application.LoadLevel("Sehir");
        // Time scale and volume are global and stay as set across scene loads, so they are reset
        // here as well.
        Time.timeScale = 1;
        AudioListener.volume = 1f;
        Loading.SetActive(true);
    }

    public void YenidenBaslaTestAlani()
    {
        Application.LoadLevel("TestAlani");
        Time.timeScale = 1;
        AudioListener.volume = 1f;
        Loading.SetActive(true);
    }

    public void AnaMenuyeDon()
    {
        Application.LoadLevel("AnaMenu");
        Time.timeScale = 1;
        AudioListener.volume = 1f;
        Loading.SetActive(true);
    }



	
}
