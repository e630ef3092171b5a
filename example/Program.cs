// The host's part for one path through the game: it builds in code what each scene would hold,
// with the game's own scripts, plays frames, presses buttons and hands over triggers. Every value
// printed is read from the game's objects and PlayerPrefs.
using System;
using UnityEngine;
using UnityEngine.UI;

// Mission objects Gorev1..Gorev30, as the mission scripts' inspectors hold them.
void SetMissions(object script, bool active)
{
	// Thirty objects, Gorev1 through Gorev30, each set to the given active state before it is
	// stored.
	for (int i = 1; i <= 30; i++)
	{
		GameObject mission = new GameObject("Gorev" + i);
		mission.SetActive(active);
		// The field is looked up by name as a public instance field of the script's runtime type;
		// if there is no such field, GetField returns null and SetValue throws a
		// NullReferenceException.
		script.GetType().GetField("Gorev" + i).SetValue(script, mission);
	}
}

Console.WriteLine("== 1. First launch");
ilkBaslangicKod defaults = new GameObject("ilkAcilisKodu").AddComponent<ilkBaslangicKod>();
// Components added here get Awake and Start only at the next PlayerLoop.Step, so every field the
// host assigns before that step is already set when they run.
defaults.ilkAcilisKodu = defaults.gameObject;
ilkEkranDil firstScreen = new GameObject("ilkEkran").AddComponent<ilkEkranDil>();
firstScreen.YuklenecekScene = "AnaMenu";
PlayerLoop.Step(0.02f);
// Button handlers are called directly, in place of a UI click.
firstScreen.TurkceButon();
// PlayerPrefs.GetInt gives 0 for a key never set, and the values live in one static dictionary, so
// they carry over into every later scene of this run.
Console.WriteLine("kalite " + PlayerPrefs.GetInt("kalite") + ", DilAyari " + PlayerPrefs.GetInt("DilAyari") + ", gorevkilit4 " + PlayerPrefs.GetInt("gorevkilit4") + "; loading " + Application.loadedLevelName);
// If a scene load is pending, this step drops every object made so far, with its coroutines, so
// the next scene's objects must be created after it.
PlayerLoop.Step(0.02f);

Console.WriteLine("== 2. Main menu");
AnaMenu menu = new GameObject("AnaMenu").AddComponent<AnaMenu>();
menu.AnaMenu1 = new GameObject("AnaMenu1");
menu.GarajAC_Odullu = new GameObject("GarajAC_Odullu");
menu.GarajAC = new GameObject("GarajAC");
menu.GorevlerMenu = new GameObject("GorevlerMenu");
menu.AyarlarMenu = new GameObject("AyarlarMenu");
GorevKilitSistemi locks = new GameObject("GorevKilitSistemi").AddComponent<GorevKilitSistemi>();
SetMissions(locks, true);
GorevSecimi choice = new GameObject("GorevSecimi").AddComponent<GorevSecimi>();
choice.Loading = new GameObject("Loading");
choice.Loading.SetActive(false);
PlayerLoop.Step(0.02f);
menu.GoreveMenusuAc();
Console.WriteLine("missions panel open: " + menu.GorevlerMenu.activeSelf + ", main panel open: " + menu.AnaMenu1.activeSelf + ", mission 3 unlocked: " + locks.Gorev3.activeSelf);
choice.Gorev3Sec();
// Application.LoadLevel sets loadedLevelName at once; a load through SceneManager.LoadSceneAsync
// leaves it unchanged and sets only loadedLevel, at the next step.
Console.WriteLine("gorev " + PlayerPrefs.GetInt("gorev") + ", GorevSistemi " + PlayerPrefs.GetInt("GorevSistemi") + ", loading panel " + choice.Loading.activeSelf + "; loading " + Application.loadedLevelName);
PlayerLoop.Step(0.02f);

Console.WriteLine("== 3. City, mission 3");
GameObject car = new GameObject("Araba");
GameObject missionObjects = new GameObject("AnaGorevObjesi");
GameObject countdown = new GameObject("GorevGeriSayaci");
GameObject controls = new GameObject("ArabaKontrolCanvasi");
GameObject pauseButton = new GameObject("PauseMenuButonKaldir");
StuntPuan score = new GameObject("TespitObjesi").AddComponent<StuntPuan>();
score.gameObject.AddComponent<AudioSource>();
// While disabled, the behaviour still gets Awake at the next step but no Start or Update;
// SendMessage below still reaches it.
score.enabled = false;
score.PuanText = new GameObject("PuanText").AddComponent<Text>();
score.topladiginda = new AudioClip { name = "puan" };
score.GörevTamamlandi = new GameObject("GorevTamamlandi");
score.GörevTamamlandi.SetActive(false);
score.DevredekiGorevObjesi = missionObjects;
score.SkorTexti = new GameObject("SkorTexti");
score.ArabaKontrolCanvasi = controls;
score.PauseMenuButonKaldir = pauseButton;
score.SonrakiGorevKoduPrefsi = "gorevkilit4";
score.SonrakiGorevAcikKapaliDegeri = 1;
OyunModuSecimi mode = new GameObject("OyunModuSecimi").AddComponent<OyunModuSecimi>();
mode.AnaGorevObjesi = missionObjects;
mode.GorevGeriSayaci = countdown;
mode.GorevTespitObjesi = score.gameObject;
GorevSecimi city = new GameObject("GorevSecimi").AddComponent<GorevSecimi>();
city.TespitObjesi = score.gameObject;
SetMissions(city, false);
GorevScripti run = new GameObject("GorevScripti").AddComponent<GorevScripti>();
run.timer = 60;
run.Engel = new GameObject("Engel");
run.Kamera = new GameObject("Kamera");
RCC_Camera chase = run.Kamera.AddComponent<RCC_Camera>();
run.GorevSuresi = new GameObject("GorevSuresi").AddComponent<Text>();
run.geriSayacObje = countdown;
run.GorevSistemiKomple = missionObjects;
run.ArabaKontrolCanvasi = controls;
run.PauseMenuButonKaldir = pauseButton;
run.SureBittiCanvas = new GameObject("SureBittiCanvas");
run.SureBittiCanvas.SetActive(false);
run.Araba = car;
run.PozisyonXdegeri = 120;
run.PozisyonZdegeri = -40;
// With timeScale 1, each step adds one second to Time.time, so a coroutine that yields
// WaitForSeconds(3) in frame f is resumed in frame f+3: its wait goes 2, 1, 0.
for (int second = 1; second <= 4; second++)
{
	PlayerLoop.Step(1);
	Console.WriteLine("time " + Time.time + " s: mission 3 on " + city.Gorev3.activeSelf + ", scoring on " + score.enabled + ", countdown shown " + countdown.activeSelf + ", chase camera on " + chase.enabled + ", timer " + run.GorevSuresi.text + ", car at " + car.transform.position);
}
for (int pickup = 1; pickup <= 10; pickup++)
{
	GameObject item = new GameObject("PuanObjesi" + pickup) { tag = "PuanObjeleri" };
	// SendMessage calls OnTriggerEnter on every behaviour of an active object, enabled or not, and
	// passes the Collider only to a method that takes a parameter.
	score.gameObject.SendMessage("OnTriggerEnter", item.AddComponent<Collider>());
}
PlayerLoop.Step(0.02f);
Console.WriteLine("score " + score.PuanText.text + ", mission complete shown " + score.GörevTamamlandi.activeSelf + ", car controls shown " + controls.activeSelf + ", gorevkilit4 " + PlayerPrefs.GetInt("gorevkilit4"));

Console.WriteLine("== 4. Pause menu");
PauseMenu pause = new GameObject("PauseMenu").AddComponent<PauseMenu>();
pause.PauseMenuPaneli = new GameObject("PauseMenuPaneli");
pause.PauseMenuPaneli.SetActive(false);
pause.Loading = new GameObject("Loading");
pause.Loading.SetActive(false);
// No step has run since PauseMenu was added, so its Awake and Start have not run when this button
// is pressed.
pause.DuraklatButon();
Console.WriteLine("paused: panel " + pause.PauseMenuPaneli.activeSelf + ", time scale " + Time.timeScale + ", volume " + AudioListener.volume);
pause.AnaMenuyeDon();
// No step follows the call, so a pending scene switch has not yet dropped the objects above.
Console.WriteLine("back: loading " + Application.loadedLevelName + ", time scale " + Time.timeScale + ", volume " + AudioListener.volume);
