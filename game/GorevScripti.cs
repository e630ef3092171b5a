using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives one mission run: places the car, holds the chase camera for a three-second countdown, and
/// shows the time-up screen once the timer goes below zero.
/// </summary>
public class GorevScripti : MonoBehaviour
{ 
    public float timer;
    public GameObject Engel;
    public GameObject Kamera;

    [Header("UI'ler")]
    public Text GorevSuresi; 
   
    public GameObject geriSayacObje;     
    public GameObject GorevSistemiKomple;
    public GameObject ArabaKontrolCanvasi;
    public GameObject PauseMenuButonKaldir;
    public GameObject SureBittiCanvas;

    [Header("Arabanın ışınlanacağı pozisyon")]
    public GameObject Araba;
    [Header("Pozisyon")]
    public float PozisyonXdegeri;
    public float PozisyonYdegeri;
    public float PozisyonZdegeri;
    [Header("Rotasyon")]
    public float RotasyonXdegeri;
    public float RotasyonYdegeri;
    public float RotasyonZdegeri;

	void Start ()
	{
        //Arabanın belli bir pozisyona belli bir rotasyona ışınlanmasını sağlar.
        Araba.transform.position = new Vector3(PozisyonXdegeri, PozisyonYdegeri, PozisyonZdegeri);
        Araba.transform.eulerAngles = new Vector3(RotasyonXdegeri, RotasyonYdegeri, RotasyonZdegeri);

        //Görevin başlagıcından itibaren 3 saniye kamera açılışının bloklanması
        Kamera.GetComponent<RCC_Camera>().enabled = false;       
        geriSayacObje.SetActive(true);
        // Started by name, so renaming LoseTime breaks this call without a compile error.
        StartCoroutine("LoseTime");

        //Görev timerının Çarpanı 1 olma zorunluluğu
        Time.timeScale = 1;
    }

    private void Update()
    {
        //Ingamede görevlerde görünen görev sayacı
        GorevSuresi.text = timer.ToString();
        // The shown value is from before this frame's subtraction, so the label lags the real
        // timer by one frame.
        timer -= Time.deltaTime;

        //Süre bittiyse yapılacak işlemler
        if (timer < 0)
        {
            //Görev sistemi ingame objeler pasif edilir 
            GorevSistemiKomple.SetActive(false);
            ArabaKontrolCanvasi.SetActive(false);         
            PauseMenuButonKaldir.SetActive(false);
            SureBittiCanvas.SetActive(true);
        }       
    }

    IEnumerator LoseTime()
    {
        // The loop repeats every three seconds; after the first pass it only sets the same states
        // again.
        while (true) 
        {     
          yield return new WaitForSeconds(3f);
          geriSayacObje.SetActive(false);
          Engel.SetActive(false);
          //Görev başlangıcından 3 saniye sonra FIP Kameranın Açılsı
          Kamera.GetComponent<RCC_Camera>().enabled = true;
        }
    }
}
