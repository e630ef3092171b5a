/*
 * Displays the text saved under the plaka key in two labels and, on confirm, stores the typed text
 * under the same key and loads AnaMenu.
 */
using UnityEngine;
using UnityEngine.UI;

public class Plaka : MonoBehaviour {
	   public Text PlakaGoster;
     public Text PlakaGoster2;
	   public Text PlakaVarible;
	 
	   void Start () {
		 PlakaGoster.text =""+PlayerPrefs.GetString("plaka");
		 PlakaGoster2.text =""+PlayerPrefs.GetString("plaka");

	   }
	 


	   public void PlakaOnayla()
	   {
		 PlayerPrefs.SetString("plaka", PlakaVarible.text);
		  Application.LoadLevel("AnaMenu");
	   }
}
