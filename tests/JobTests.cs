/*
 * Each test builds one game script with Make, which gives every public GameObject, Text and
 * AudioClip field its own new object. It may seed PlayerPrefs first, then either advances the loop
 * with PlayerLoop.Step or calls button handlers directly. Results are read back from PlayerPrefs
 * keys, activeSelf flags, Application.loadedLevelName, static engine settings such as
 * Time.timeScale, and the console lines captured in output. The base constructor clears
 * PlayerPrefs and redirects the console before each test, so a key the test does not set reads as
 * 0. Objects made here start active, so a test switches an object off first when it needs to see
 * the code switch it on.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One test for each job of ../shared/jobs.md, named after it.</summary>
public class JobTests : SceneTest
{
	/// <summary>
	/// With ilkacilis at 2 rather than the later-launch value 1 used in RuleTests, the first step
	/// is expected to write kalite 2 and kontrol 1, set 1 for each scenery toggle, the sampled
	/// mission locks and ilkacilis itself, and keep the object active.
	/// </summary>
	[Fact]
	public void Job01_FirstLaunchDefaults()
	{
		PlayerPrefs.SetInt("ilkacilis", 2);
		ilkBaslangicKod first = Make<ilkBaslangicKod>();
		// Pointing ilkAcilisKodu at the script's own object lets activeSelf show whether the
		// launch code switched it off, which RuleTests expects only on a later launch.
		first.ilkAcilisKodu = first.gameObject;
		PlayerLoop.Step(0.1f);
		Assert.Equal(2, PlayerPrefs.GetInt("kalite"));
		Assert.Equal(1, PlayerPrefs.GetInt("kontrol"));
		foreach (string key in new[] { "TrafikSistemi", "Agaclar", "Masalar", "TrafikTabelalari", "Koniler", "SokakLamba", "gorevkilit1", "gorevkilit17", "gorevkilit30", "ilkacilis" })
		{
			Assert.Equal(1, PlayerPrefs.GetInt(key));
		}
		Assert.True(first.gameObject.activeSelf);
	}

	/// <summary>
	/// The first step must load nothing while ilkekran is unset. Each language button stores its
	/// code, 2 for English and 6 for Portuguese, with the last press kept. A press also marks
	/// ilkekran, writes kontrol 2 and SokakLamba 1, and loads YuklenecekScene.
	/// </summary>
	[Fact]
	public void Job02_FirstScreenLanguage()
	{
		ilkEkranDil screen = Make<ilkEkranDil>();
		screen.YuklenecekScene = "AnaMenu";
		PlayerLoop.Step(0.1f);
		Assert.Null(Application.loadedLevelName);
		screen.IngilizceButon();
		Assert.Equal(2, PlayerPrefs.GetInt("DilAyari"));
		screen.PortekizButon();
		Assert.Equal(6, PlayerPrefs.GetInt("DilAyari"));
		Assert.Equal(1, PlayerPrefs.GetInt("ilkekran"));
		Assert.Equal(2, PlayerPrefs.GetInt("kontrol"));
		Assert.Equal(1, PlayerPrefs.GetInt("SokakLamba"));
		Assert.Equal("AnaMenu", Application.loadedLevelName);
		// With ilkekran now stored as 1, a fresh screen made after Restart is expected to end in
		// AnaMenu on its first step without any button being pressed.
		PlayerLoop.Restart();
		Make<ilkEkranDil>().YuklenecekScene = "AnaMenu";
		PlayerLoop.Step(0.1f);
		Assert.Equal("AnaMenu", Application.loadedLevelName);
	}

	/// <summary>
	/// Settings buttons store 3 for German and 5 for French, and after the presses YuklenecekScene
	/// is loaded.
	/// </summary>
	[Fact]
	public void Job03_LanguageInSettings()
	{
		DilSecimi settings = Make<DilSecimi>();
		settings.YuklenecekScene = "AnaMenu";
		settings.AlmancaButon();
		Assert.Equal(3, PlayerPrefs.GetInt("DilAyari"));
		settings.FransizcaButon();
		Assert.Equal(5, PlayerPrefs.GetInt("DilAyari"));
		Assert.Equal("AnaMenu", Application.loadedLevelName);
	}

	/// <summary>
	/// Both localising scripts choose their text from DilAyari at the first step. Code 3 shows
	/// MetinAlmanca and 6 shows MetinPortekizce, while 7 matches neither string set here and leaves
	/// the scene text in place.
	/// </summary>
	[Theory]
	[InlineData(3, "Deutsch")]
	[InlineData(6, "Português")]
	[InlineData(7, "scene text")]
	public void Job04_LocalisedTexts(int language, string shown)
	{
		PlayerPrefs.SetInt("DilAyari", language);
		DilSistemim one = Make<DilSistemim>();
		DilSistemim1 other = Make<DilSistemim1>();
		// Both Text objects get the same starting string, so the row with code 7 can show that the
		// text was left alone.
		one.uiTextDosyasi.text = other.uiTextDosyasi.text = "scene text";
		one.MetinAlmanca = other.MetinAlmanca = "Deutsch";
		one.MetinPortekizce = other.MetinPortekizce = "Português";
		PlayerLoop.Step(0.1f);
		Assert.Equal(shown, one.uiTextDosyasi.text);
		Assert.Equal(shown, other.uiTextDosyasi.text);
	}

	/// <summary>
	/// Each button opens one panel within its group.
	/// </summary>
	[Fact]
	public void Job05_MainMenuPanels()
	{
		AnaMenu m = Make<AnaMenu>();
		GameObject[] top = { m.AnaMenu1, m.GarajAC_Odullu, m.GarajAC, m.GorevlerMenu, m.AyarlarMenu };
		GameObject[] settings = { m.GrafikAyari, m.PerformansAyari, m.KontrolAyari, m.DilAyari };
		GameObject[] garage = { m.RenkModifiyesi, m.PlakaModifiyesi, m.SpoilerModifiyesi };
		// Press requires the panel given as on to be the only active member of its group; passing
		// null requires the whole group to be inactive.
		void Press(Action button, GameObject on, GameObject[] group)
		{
			button();
			Assert.All(group, panel => Assert.Equal(panel == on, panel.activeSelf));
		}
		Press(m.GoreveMenusuAc, m.GorevlerMenu, top);
		Press(m.GarajAc, m.GarajAC, top);
		Press(m.GarajAcOdulluPencere, m.GarajAC_Odullu, top);
		Press(m.AyarlarAc, m.AyarlarMenu, top);
		Press(m.Geri, m.AnaMenu1, top);
		// Closing the panel first, while it is still active from creation, makes the following
		// open visible as a real change.
		Press(m.HakkindaKapat, null, new[] { m.Hakkinda });
		Press(m.HakkindaAc, m.Hakkinda, new[] { m.Hakkinda });
		Press(m.Grafik, m.GrafikAyari, settings);
		Press(m.Performans, m.PerformansAyari, settings);
		Press(m.Kontrol, m.KontrolAyari, settings);
		Press(m.Dil, m.DilAyari, settings);
		Press(m.ModifiyeRenk, m.RenkModifiyesi, garage);
		Press(m.ModifiyePlaka, m.PlakaModifiyesi, garage);
		Press(m.ModifiyeSpoiler, m.SpoilerModifiyesi, garage);
	}

	/// <summary>
	/// Basla is expected to show Loading, reset GorevSistemi to 0 so the city starts in free drive,
	/// and load Sehir. TestAlanii loads TestAlani.
	/// </summary>
	[Fact]
	public void Job06_FreeDriveAndTestArea()
	{
		AnaMenu menu = Make<AnaMenu>();
		// Loading starts active like every object from Make, so it is switched off to make Basla's
		// effect visible.
		menu.Loading.SetActive(false);
		PlayerPrefs.SetInt("GorevSistemi", 1);
		menu.Basla();
		Assert.True(menu.Loading.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("GorevSistemi"));
		Assert.Equal("Sehir", Application.loadedLevelName);
		menu.TestAlanii();
		Assert.Equal("TestAlani", Application.loadedLevelName);
	}

	/// <summary>
	/// The test expects the quit line followed by exactly one open-URL line and nothing else.
	/// Carriage returns are dropped so the comparison holds on either line ending.
	/// </summary>
	[Fact]
	public void Job07_QuitAndSocialPage()
	{
		AnaMenu menu = Make<AnaMenu>();
		menu.Cikis();
		menu.TordavikFace();
		Assert.Equal("[application] quit\n[application] open http://studio.example/social\n", output.ToString().Replace("\r", ""));
	}

	/// <summary>
	/// A stored kalite of 3 is expected to give the Fantastic level, a 200 far clip plane and the
	/// high-quality marker. Dusuk stores 1 and selects Fastest, and Orta selects Good. A fresh
	/// start with kalite 4 is expected to give Good with a 1000 far clip plane.
	/// </summary>
	[Fact]
	public void Job08_GraphicsQuality()
	{
		PlayerPrefs.SetInt("kalite", 3);
		Grafik quality = Make<Grafik>();
		// The camera is added before the first step, so its far clip plane can be checked after
		// it.
		Camera camera = quality.Kamera.AddComponent<Camera>();
		PlayerLoop.Step(0.1f);
		Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
		Assert.Equal(200, camera.farClipPlane);
		Assert.True(quality.YuksekKaliteSecili.activeSelf);
		quality.Dusuk();
		Assert.Equal(1, PlayerPrefs.GetInt("kalite"));
		Assert.Equal(QualityLevel.Fastest, QualitySettings.currentLevel);
		Assert.True(quality.DusukKaliteSecili.activeSelf);
		Assert.False(quality.YuksekKaliteSecili.activeSelf);
		quality.Orta();
		Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
		PlayerPrefs.SetInt("kalite", 4);
		PlayerLoop.Restart();
		camera = Make<Grafik>().Kamera.AddComponent<Camera>();
		PlayerLoop.Step(0.1f);
		Assert.Equal(1000, camera.farClipPlane);
		Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
	}

	/// <summary>
	/// A kontrol value of 2 selects the steering marker. SensorKontol3 stores 3 and
	/// DokunmatikKontrol1 stores 1, and each press moves the single active marker.
	/// </summary>
	[Fact]
	public void Job09_ControlType()
	{
		PlayerPrefs.SetInt("kontrol", 2);
		Kontroller controls = Make<Kontroller>();
		PlayerLoop.Step(0.1f);
		Assert.False(controls.NormalKontrolSecili.activeSelf);
		Assert.True(controls.DireksiyonKontrolSecili.activeSelf);
		controls.SensorKontol3();
		Assert.Equal(3, PlayerPrefs.GetInt("kontrol"));
		Assert.True(controls.SensorKontrolSecili.activeSelf);
		Assert.False(controls.DireksiyonKontrolSecili.activeSelf);
		controls.DokunmatikKontrol1();
		Assert.Equal(1, PlayerPrefs.GetInt("kontrol"));
		Assert.True(controls.NormalKontrolSecili.activeSelf);
	}

	/// <summary>
	/// With TrafikSistemi 1 and Agaclar unset, the first step is expected to show traffic with its
	/// on icon, hide trees with the off icon, and set targetFrameRate to 150. An FPSsayaci of 5
	/// still shows the counter.
	/// </summary>
	[Fact]
	public void Job10_PerformanceToggles()
	{
		PlayerPrefs.SetInt("TrafikSistemi", 1);
		PlayerPrefs.SetInt("FPSsayaci", 5);
		Performans settings = Make<Performans>();
		PlayerLoop.Step(0.1f);
		Assert.Equal(150, Application.targetFrameRate);
		Assert.True(settings.TrafikSistemi.activeSelf);
		Assert.True(settings.TrafikSistemiAcikIkon.activeSelf);
		Assert.False(settings.TrafikSistemiKapaliIkon.activeSelf);
		Assert.False(settings.Agaclar.activeSelf);
		Assert.True(settings.AgaclarKapaliIkon.activeSelf);
		Assert.True(settings.FPSsayaci.activeSelf && settings.FPSsayaciAcikIkon.activeSelf);
		// AgaclarAc is expected to store the key and swap the icons at once; RuleTests checks that
		// setters like it leave the scenery object alone.
		settings.AgaclarAc();
		Assert.Equal(1, PlayerPrefs.GetInt("Agaclar"));
		Assert.True(settings.AgaclarAcikIkon.activeSelf);
		Assert.False(settings.AgaclarKapaliIkon.activeSelf);
		settings.SokaklambalariAc();
		Assert.Equal(1, PlayerPrefs.GetInt("SokakLamba"));
	}

	/// <summary>
	/// While the transition is off, the effect is disabled and the material keeps its default
	/// colour over half a second. Once it is on, the colour is the end colour after 0.5 s. After
	/// another 0.5 s it is half of it, (1,0,0,1) becoming (0.5,0,0,0.5).
	/// </summary>
	[Fact]
	public void Job11_ColourTransitionSetting()
	{
		ColorTransitionToggle toggle = Make<ColorTransitionToggle>();
		renkgecisi effect = toggle.RenkDegisecekObje.AddComponent<renkgecisi>();
		Renderer body = toggle.RenkDegisecekObje.AddComponent<Renderer>();
		effect.bitisRengi = new Color(1, 0, 0, 1);
		toggle.RenkGecisKapali();
		PlayerLoop.Step(0.5f);
		Assert.False(effect.enabled);
		Assert.Equal(default(Color), body.material.color);
		toggle.RenkGecisAcik();
		PlayerLoop.Step(0.5f);
		Assert.True(effect.enabled);
		Assert.Equal(effect.bitisRengi, body.material.color);
		PlayerLoop.Step(0.5f);
		Assert.Equal(new Color(0.5f, 0, 0, 0.5f), body.material.color);
	}

	/// <summary>
	/// The stored name is shown in IsimGoster at the first step. IsimOnayla saves IsimVarible's
	/// text under oyuncuadi and loads AnaMenu.
	/// </summary>
	[Fact]
	public void Job12_PlayerName()
	{
		PlayerPrefs.SetString("oyuncuadi", "Ayşe");
		Isim name = Make<Isim>();
		PlayerLoop.Step(0.1f);
		Assert.Equal("Ayşe", name.IsimGoster.text);
		name.IsimVarible.text = "Mehmet";
		name.IsimOnayla();
		Assert.Equal("Mehmet", PlayerPrefs.GetString("oyuncuadi"));
		Assert.Equal("AnaMenu", Application.loadedLevelName);
	}

	/// <summary>
	/// A renk value of 7 paints the body (169,0,8,0) at the first step. MaviRenkVer paints
	/// (0,27,123,0) and stores 5, and SiyahRenkVer stores 11.
	/// </summary>
	[Fact]
	public void Job13_CarColour()
	{
		PlayerPrefs.SetInt("renk", 7);
		Renk colour = Make<Renk>();
		Renderer body = colour.ArabaKaportasi.AddComponent<Renderer>();
		PlayerLoop.Step(0.1f);
		Assert.Equal(new Color32(169, 0, 8, 0), body.material.color);
		colour.MaviRenkVer();
		Assert.Equal(new Color32(0, 27, 123, 0), body.material.color);
		Assert.Equal(5, PlayerPrefs.GetInt("renk"));
		colour.SiyahRenkVer();
		Assert.Equal(11, PlayerPrefs.GetInt("renk"));
	}

	/// <summary>
	/// The stored plate is shown in both plate texts at the first step. PlakaOnayla saves
	/// PlakaVarible's text and loads AnaMenu.
	/// </summary>
	[Fact]
	public void Job14_NumberPlate()
	{
		PlayerPrefs.SetString("plaka", "34 ABC 12");
		Plaka plate = Make<Plaka>();
		PlayerLoop.Step(0.1f);
		Assert.Equal("34 ABC 12", plate.PlakaGoster.text);
		Assert.Equal("34 ABC 12", plate.PlakaGoster2.text);
		plate.PlakaVarible.text = "06 TR 06";
		plate.PlakaOnayla();
		Assert.Equal("06 TR 06", PlayerPrefs.GetString("plaka"));
		Assert.Equal("AnaMenu", Application.loadedLevelName);
	}

	/// <summary>
	/// A spoiler value of n leaves only Ruzgarlik n active. For example, 4 activates index 3 of
	/// all, and spoiler2 stores 2 and leaves only index 1 on.
	/// </summary>
	[Fact]
	public void Job15_Spoiler()
	{
		PlayerPrefs.SetInt("spoiler", 4);
		Spoiler spoiler = Make<Spoiler>();
		GameObject[] all = { spoiler.Ruzgarlik1, spoiler.Ruzgarlik2, spoiler.Ruzgarlik3, spoiler.Ruzgarlik4, spoiler.Ruzgarlik5, spoiler.Ruzgarlik6 };
		PlayerLoop.Step(0.1f);
		Assert.Equal(new[] { false, false, false, true, false, false }, all.Select(s => s.activeSelf));
		spoiler.spoiler2();
		Assert.Equal(2, PlayerPrefs.GetInt("spoiler"));
		Assert.Equal(new[] { false, true, false, false, false, false }, all.Select(s => s.activeSelf));
	}

	/// <summary>
	/// Presses run in the order 2, 0, 3, 1, so each camera is switched on after another one was
	/// active. After each press only the camera at the pressed index may be active; pressing
	/// Plaka111 at index 2, for example, leaves only Plaka on.
	/// </summary>
	[Fact]
	public void Job16_GarageCamera()
	{
		ModifiyeKamerasi cameras = Make<ModifiyeKamerasi>();
		GameObject[] all = { cameras.AnaKamera, cameras.Renk, cameras.Plaka, cameras.Spoiler };
		Action[] buttons = { cameras.AnaKamera111, cameras.Renk111, cameras.Plaka111, cameras.Spoiler111 };
		foreach (int pressed in new[] { 2, 0, 3, 1 })
		{
			buttons[pressed]();
			Assert.Equal(Enumerable.Range(0, 4).Select(i => i == pressed), all.Select(c => c.activeSelf));
		}
	}

	/// <summary>
	/// Each Gorev object follows its gorevkilit key at the first step: 1 shows it, while 0 or unset
	/// hides it. gorevkilit3 is not set, so Gorev3 must turn off.
	/// </summary>
	[Fact]
	public void Job17_MissionLocks()
	{
		PlayerPrefs.SetInt("gorevkilit1", 1);
		PlayerPrefs.SetInt("gorevkilit2", 0);
		PlayerPrefs.SetInt("gorevkilit30", 1);
		GorevKilitSistemi locks = Make<GorevKilitSistemi>();
		PlayerLoop.Step(0.1f);
		Assert.True(locks.Gorev1.activeSelf);
		Assert.False(locks.Gorev2.activeSelf);
		Assert.False(locks.Gorev3.activeSelf);
		Assert.True(locks.Gorev30.activeSelf);
	}

	/// <summary>
	/// Gorev3Sec stores mode 1 and mission 3, shows Loading and loads Sehir. The second GorevSecimi
	/// then acts as the city scene: with gorev already 3, its first step is expected to reactivate
	/// Gorev3 and TespitObjesi and enable the StuntPuan on it.
	/// </summary>
	[Fact]
	public void Job18_MissionChoiceAndStart()
	{
		GorevSecimi menu = Make<GorevSecimi>();
		menu.Loading.SetActive(false);
		menu.Gorev3Sec();
		Assert.Equal(1, PlayerPrefs.GetInt("GorevSistemi"));
		Assert.Equal(3, PlayerPrefs.GetInt("gorev"));
		Assert.True(menu.Loading.activeSelf);
		Assert.Equal("Sehir", Application.loadedLevelName);
		PlayerLoop.Step(0.1f);
		GorevSecimi city = Make<GorevSecimi>();
		city.Gorev3.SetActive(false);
		StuntPuan stunt = Make<StuntPuan>();
		// The StuntPuan is disabled and its object hidden, so that both enabling and reactivation
		// show up after the step.
		stunt.enabled = false;
		city.TespitObjesi = stunt.gameObject;
		city.TespitObjesi.SetActive(false);
		PlayerLoop.Step(0.1f);
		Assert.True(city.Gorev3.activeSelf);
		Assert.True(city.TespitObjesi.activeSelf);
		Assert.True(stunt.enabled);
	}

	/// <summary>
	/// Mode 1 turns the mission object, countdown and detector on, and mode 0 turns them off.
	/// AnaGorevObjesi starts opposite to the result so that the change is seen. Agaclar is expected
	/// to end equal to the mode value.
	/// </summary>
	[Theory]
	[InlineData(1, true)]
	[InlineData(0, false)]
	public void Job19_MissionModeOrFreeDrive(int missionSystem, bool on)
	{
		PlayerPrefs.SetInt("GorevSistemi", missionSystem);
		OyunModuSecimi mode = Make<OyunModuSecimi>();
		mode.AnaGorevObjesi.SetActive(!on);
		PlayerLoop.Step(0.1f);
		Assert.Equal(on, mode.AnaGorevObjesi.activeSelf);
		Assert.Equal(on, mode.GorevGeriSayaci.activeSelf);
		Assert.Equal(on, mode.GorevTespitObjesi.activeSelf);
		Assert.Equal(missionSystem, PlayerPrefs.GetInt("Agaclar"));
	}

	/// <summary>
	/// With timer 5, after 1 s the car is at (12,0,0), turned 90° about Y, and the text reads 5. At
	/// 3 s the chase camera is still off and the countdown visible. At 4 s the camera is on and the
	/// countdown and Engel are hidden. At 5 s the mission system shows. At 6 s the text reads 0,
	/// the mission and control canvases are hidden and the time-up canvas is shown.
	/// </summary>
	[Fact]
	public void Job20_MissionRun()
	{
		GorevScripti run = Make<GorevScripti>();
		RCC_Camera chase = run.Kamera.AddComponent<RCC_Camera>();
		run.timer = 5;
		run.PozisyonXdegeri = 12;
		run.RotasyonYdegeri = 90;
		run.SureBittiCanvas.SetActive(false);
		PlayerLoop.Step(1);
		Assert.True(run.Araba.transform.position == new Vector3(12, 0, 0));
		Assert.True(run.Araba.transform.rotation == Quaternion.Euler(0, 90, 0));
		Assert.Equal("5", run.GorevSuresi.text);
		PlayerLoop.Step(1);
		PlayerLoop.Step(1);
		Assert.False(chase.enabled);
		Assert.True(run.geriSayacObje.activeSelf);
		PlayerLoop.Step(1);
		Assert.True(chase.enabled);
		Assert.False(run.geriSayacObje.activeSelf);
		Assert.False(run.Engel.activeSelf);
		PlayerLoop.Step(1);
		Assert.True(run.GorevSistemiKomple.activeSelf);
		PlayerLoop.Step(1);
		Assert.Equal("0", run.GorevSuresi.text);
		Assert.False(run.GorevSistemiKomple.activeSelf);
		Assert.False(run.ArabaKontrolCanvasi.activeSelf);
		Assert.True(run.SureBittiCanvas.activeSelf);
	}

	/// <summary>
	/// A Trafik Arabalar collider changes nothing. Both Araba and Top finish the mission: they show
	/// GörevTamamlandi, hide the running mission and the pause button, and store
	/// SonrakiGorevAcikKapaliDegeri under SonrakiGorevKoduPrefsi.
	/// </summary>
	[Theory]
	[InlineData("Araba")]
	[InlineData("Top")]
	public void Job21_FinishLine(string tag)
	{
		FinishScript finish = Make<FinishScript>();
		finish.SonrakiGorevKoduPrefsi = "gorevkilit6";
		finish.SonrakiGorevAcikKapaliDegeri = 1;
		finish.GörevTamamlandi.SetActive(false);
		finish.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("Trafik Arabalar"));
		Assert.False(finish.GörevTamamlandi.activeSelf);
		finish.gameObject.SendMessage("OnTriggerEnter", Make<Collider>(tag));
		Assert.True(finish.GörevTamamlandi.activeSelf);
		Assert.False(finish.DevredekiGorevObjesi.activeSelf);
		Assert.False(finish.PauseMenuButonKaldir.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("gorevkilit6"));
	}

	/// <summary>
	/// Each row gives a mission script, the tag it collects, the number of hits that complete it,
	/// and the score text expected at the end. StuntPuan completes after 10 hits but shows 100.
	/// </summary>
	[Theory]
	[InlineData(typeof(KonilereCarp), "Koni", 20, "20")]
	[InlineData(typeof(KumCarp), "Kum", 5, "5")]
	[InlineData(typeof(KutuCarp), "Kutu", 7, "7")]
	[InlineData(typeof(ParkLambaCarp), "ParkLambasi", 10, "10")]
	[InlineData(typeof(SandalyeCarpScript), "Sandalye", 50, "50")]
	[InlineData(typeof(StuntPuan), "PuanObjeleri", 10, "100")]
	[InlineData(typeof(TrafikCarpmaScripti), "Trafik Arabalar", 3, "3")]
	[InlineData(typeof(TrafikTableCarp), "TrafikTable", 5, "5")]
	[InlineData(typeof(UcakAltindanGec), "Ucak", 3, "3")]
	public void Job22_CollectionMissions(Type mission, string tag, int target, string score)
	{
		// The component type comes from the row, so the protected static generic Make is looked up
		// with NonPublic | Static and bound by reflection.
		MethodInfo make = typeof(SceneTest).GetMethod("Make", BindingFlags.NonPublic | BindingFlags.Static);
		Component script = (Component)make.MakeGenericMethod(mission).Invoke(null, new object[] { "Araba" });
		// The script's object gets an AudioSource, and line-counting later expects one collect
		// sound per item.
		script.gameObject.AddComponent<AudioSource>();
		mission.GetField("SonrakiGorevKoduPrefsi").SetValue(script, "gorevkilit9");
		mission.GetField("SonrakiGorevAcikKapaliDegeri").SetValue(script, 1);
		GameObject done = (GameObject)mission.GetField("GörevTamamlandi").GetValue(script);
		done.SetActive(false);
		PlayerLoop.Step(0.1f);
		// A Top collider must be ignored and survive. A Unity object converts to false once
		// destroyed, which is how each collected item below is shown to be removed.
		Collider other = Make<Collider>("Top");
		script.gameObject.SendMessage("OnTriggerEnter", other);
		Assert.True(other);
		// Before every hit the mission must still be incomplete and the next lock still 0, so
		// completion can only come from the last hit.
		for (int hit = 1; hit <= target; hit++)
		{
			Assert.False(done.activeSelf);
			Assert.Equal(0, PlayerPrefs.GetInt("gorevkilit9"));
			Collider item = Make<Collider>(tag);
			script.gameObject.SendMessage("OnTriggerEnter", item);
			Assert.False(item);
		}
		// Completion is checked only after a further step.
		PlayerLoop.Step(0.1f);
		Assert.True(done.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("gorevkilit9"));
		Assert.Equal(score, ((Text)mission.GetField("PuanText").GetValue(script)).text);
		// The number of sound lines must equal the hit count, for example 20 for KonilereCarp.
		Assert.Equal(target, Regex.Matches(output.ToString(), @"\[sound\] " + mission.Name + " plays topladiginda").Count);
	}

	/// <summary>
	/// Pausing shows the panel, mutes AudioListener and sets timeScale to 0.000001 rather than 0.
	/// Resuming restores both to 1.
	/// </summary>
	[Fact]
	public void Job23_PauseMenu()
	{
		PauseMenu pause = Make<PauseMenu>();
		pause.PauseMenuPaneli.SetActive(false);
		pause.DuraklatButon();
		Assert.True(pause.PauseMenuPaneli.activeSelf);
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(0.000001f, Time.timeScale);
		pause.DevamEtButon();
		Assert.False(pause.PauseMenuPaneli.activeSelf);
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(1, Time.timeScale);
		// Each exit is pressed while paused and must restore volume and time scale as well as load
		// its scene.
		foreach ((Action button, string scene) in new (Action, string)[] { (pause.YenidenBasla, "Sehir"), (pause.YenidenBaslaTestAlani, "TestAlani"), (pause.AnaMenuyeDon, "AnaMenu") })
		{
			pause.DuraklatButon();
			button();
			Assert.Equal(scene, Application.loadedLevelName);
			Assert.Equal(1, AudioListener.volume);
			Assert.Equal(1, Time.timeScale);
		}
	}

	/// <summary>
	/// Opening the map pauses and mutes the same way as the pause menu, and closing it restores
	/// both.
	/// </summary>
	[Fact]
	public void Job24_BigMap()
	{
		BuyukHaritaAcKapat map = Make<BuyukHaritaAcKapat>();
		map.BuyukHaritayiAc();
		Assert.True(map.BuyukHarita.activeSelf);
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(0.000001f, Time.timeScale);
		map.BuyukHaritayiKapat();
		Assert.False(map.BuyukHarita.activeSelf);
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(1, Time.timeScale);
	}

	/// <summary>
	/// After 1 s the minimap is 90 above the target, at y = 2 + 90 = 92, with its body's rotation
	/// frozen. The straight-down rotation of 90° about X is checked only after a second step.
	/// </summary>
	[Fact]
	public void Job25_MinimapCamera()
	{
		MapKontrolScript minimap = Make<MapKontrolScript>();
		Rigidbody body = minimap.gameObject.AddComponent<Rigidbody>();
		minimap.target = new GameObject("Araba").transform;
		minimap.target.position = new Vector3(10, 2, 20);
		PlayerLoop.Step(1);
		Assert.True(body.freezeRotation);
		Assert.True(minimap.transform.position == new Vector3(10, 92, 20));
		PlayerLoop.Step(1);
		Assert.True(minimap.transform.rotation == Quaternion.Euler(90, 0, 0));
	}

	/// <summary>
	/// A Top collider is ignored. An Araba collider shows the panel and pauses with the same volume
	/// and time-scale values as the pause menu.
	/// </summary>
	[Fact]
	public void Job26_FellIntoTheSea()
	{
		SeaPanelTrigger sea = Make<SeaPanelTrigger>();
		sea.DenizeDustunPanel.SetActive(false);
		sea.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("Top"));
		Assert.False(sea.DenizeDustunPanel.activeSelf);
		sea.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("Araba"));
		Assert.True(sea.DenizeDustunPanel.activeSelf);
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(0.000001f, Time.timeScale);
	}

	/// <summary>
	/// Only a KameraTespit collider switches cameras: entering swaps to the mission camera and
	/// exiting swaps back. A Koni collider does nothing.
	/// </summary>
	[Fact]
	public void Job27_ShowCameraZones()
	{
		KameraTespit zones = Make<KameraTespit>();
		zones.GorevKamerasi.SetActive(false);
		zones.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("Koni"));
		Assert.False(zones.GorevKamerasi.activeSelf);
		Collider zone = Make<Collider>("KameraTespit");
		zones.gameObject.SendMessage("OnTriggerEnter", zone);
		Assert.True(zones.GorevKamerasi.activeSelf);
		Assert.False(zones.RCC_Kameram.activeSelf);
		zones.gameObject.SendMessage("OnTriggerExit", zone);
		Assert.False(zones.GorevKamerasi.activeSelf);
		Assert.True(zones.RCC_Kameram.activeSelf);
	}

	/// <summary>
	/// Load(4) sets the bar to 0.9 at once, but the level change waits for the next step. After
	/// that step level 4 is loaded and the LoadingBar itself is destroyed.
	/// </summary>
	[Fact]
	public void Job28_LoadingBar()
	{
		LoadingBar loading = Make<LoadingBar>();
		loading.progressBar = new GameObject("progressBar").AddComponent<Slider>();
		PlayerLoop.Step(0.1f);
		loading.Load(4);
		Assert.Equal(0.9f, loading.progressBar.value);
		Assert.NotEqual(4, Application.loadedLevel);
		PlayerLoop.Step(0.1f);
		Assert.Equal(4, Application.loadedLevel);
		Assert.False(loading);
	}

	/// <summary>
	/// The two child nodes of m_blok are the walker's route.
	/// </summary>
	[Fact]
	public void Job29_Pedestrians()
	{
		PedestrianController walker = Make<PedestrianController>();
		walker.m_blok = new GameObject("m_blok").transform;
		foreach (Vector3 corner in new[] { new Vector3(0, 0, 10), new Vector3(10, 0, 10) })
		{
			Transform node = new GameObject("node").transform;
			node.position = corner;
			node.SetParent(walker.m_blok);
		}
		// The x and z arrays hold the expected position after each 1 s step. The walker moves 5
		// units per step toward (0,0,10), holds there for one frame, and goes on to (10,0,10). It
		// holds again, then heads back, ending turned to face −x.
		float[] x = { 0, 0, 0, 5, 10, 10, 5 };
		float[] z = { 5, 10, 10, 10, 10, 10, 10 };
		for (int frame = 0; frame < x.Length; frame++)
		{
			PlayerLoop.Step(1);
			Assert.True(walker.transform.position == new Vector3(x[frame], 0, z[frame]));
		}
		Assert.True(walker.transform.rotation == Quaternion.Euler(0, -90, 0));
	}

	/// <summary>
	/// A Koni collision leaves the walker running. Player and Trafik Arabalar collisions each
	/// disable the PedestrianController on obje and play one sound, giving two sound lines in all.
	/// </summary>
	[Fact]
	public void Job30_PedestrianHit()
	{
		TrafikCarpisma hit = Make<TrafikCarpisma>();
		hit.gameObject.AddComponent<AudioSource>();
		PlayerLoop.Step(0.1f);
		PedestrianController walker = hit.obje.AddComponent<PedestrianController>();
		hit.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("Koni") { tag = "Koni" }));
		Assert.True(walker.enabled);
		hit.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("Araba") { tag = "Player" }));
		Assert.False(walker.enabled);
		// The walker is re-enabled so the second stopping collision has something to disable.
		walker.enabled = true;
		hit.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("Araba") { tag = "Trafik Arabalar" }));
		Assert.False(walker.enabled);
		Assert.Equal(2, Regex.Matches(output.ToString(), @"\[sound\] TrafikCarpisma plays").Count);
	}

	/// <summary>
	/// Clicking is expected to make the kinematic body dynamic and log the impact sound.
	/// </summary>
	[Fact]
	public void Job31_ClickToDrop()
	{
		TiklaPatlat crate = Make<TiklaPatlat>();
		Rigidbody body = crate.gameObject.AddComponent<Rigidbody>();
		body.isKinematic = true;
		PlayerLoop.Step(0.1f);
		crate.gameObject.SendMessage("OnMouseDown");
		Assert.False(body.isKinematic);
		Assert.Contains("[sound] TiklaPatlat plays impact", output.ToString());
	}

	/// <summary>
	/// Three child nodes at z 0, 10 and 20 form a closed path. For each node a line comes in from
	/// the previous one, starting with the closing segment from the last node, followed by a 0.3
	/// sphere at the node, all drawn in lineColor.
	/// </summary>
	[Fact]
	public void Job32_CarPath()
	{
		MyCarPath path = Make<MyCarPath>();
		path.lineColor = new Color(0, 1, 0, 1);
		foreach (float z in new float[] { 0, 10, 20 })
		{
			Transform node = new GameObject("node").transform;
			node.position = new Vector3(0, 0, z);
			node.SetParent(path.transform);
		}
		PlayerLoop.Step(0.1f);
		path.gameObject.SendMessage("OnDrawGizmos");
		Assert.Equal(path.lineColor, Gizmos.color);
		// Only gizmo lines are kept, with carriage returns trimmed, so that the order can be
		// compared exactly.
		string[] lines = output.ToString().Split('\n').Where(l => l.StartsWith("[gizmo]")).Select(l => l.TrimEnd('\r')).ToArray();
		Assert.Equal(new[]
		{
			"[gizmo] line (0, 0, 20) (0, 0, 0)", "[gizmo] sphere (0, 0, 0) 0.3",
			"[gizmo] line (0, 0, 0) (0, 0, 10)", "[gizmo] sphere (0, 0, 10) 0.3",
			"[gizmo] line (0, 0, 10) (0, 0, 20)", "[gizmo] sphere (0, 0, 20) 0.3",
		}, lines);
	}

	/// <summary>
	/// At hiz 30, 1.5 s of steps give 45° about Y, and another 0.5 s gives 60°.
	/// </summary>
	[Fact]
	public void Job33_PlanetRotation()
	{
		gezegen_donmesi planet = Make<gezegen_donmesi>();
		planet.hiz = 30;
		PlayerLoop.Step(1.5f);
		Assert.True(planet.transform.rotation == Quaternion.Euler(0, 45, 0));
		PlayerLoop.Step(0.5f);
		Assert.True(planet.transform.rotation == Quaternion.Euler(0, 60, 0));
	}

	/// <summary>
	/// arabakapat and arabaac switch the car off and on. StopAc shows the stop lights.
	/// </summary>
	[Fact]
	public void Job34_CarSwitchAndStopLights()
	{
		BugTest bug = Make<BugTest>();
		bug.arabakapat();
		Assert.False(bug.araba.activeSelf);
		bug.arabaac();
		Assert.True(bug.araba.activeSelf);
		Arabaisiksistmei lights = Make<Arabaisiksistmei>();
		lights.Stoplar.SetActive(false);
		lights.StopAc();
		Assert.True(lights.Stoplar.activeSelf);
	}

	/// <summary>
	/// Both banners are shown on start with their own log lines, hidden by the remove calls, and
	/// destroyed once the scene changes to AnaMenu. The expected list is the whole captured output,
	/// in order.
	/// </summary>
	[Fact]
	public void Job35_Banners()
	{
		BannerTop top = Make<BannerTop>();
		BannerBottom bottom = Make<BannerBottom>();
		PlayerLoop.Step(0.1f);
		top.BannerKaldirTop();
		bottom.BannerKaldirBottom();
		Application.LoadLevel("AnaMenu");
		PlayerLoop.Step(0.1f);
		Assert.Equal(new[]
		{
			"[ads] SmartBanner banner ca-app-pub-XXXXXXXXXXXXXXXXXXXX shown at the Top", "Banner TOP Reklam Gösterildi",
			"[ads] SmartBanner banner ca-app-pub-XXXXXXXXXXXXXXXXXXXX shown at the Bottom", "Banner BOTTOM Reklam Gösterildi",
			"[ads] banner ca-app-pub-XXXXXXXXXXXXXXXXXXXX hidden from the Top",
			"[ads] banner ca-app-pub-XXXXXXXXXXXXXXXXXXXX hidden from the Bottom",
			"[ads] banner ca-app-pub-XXXXXXXXXXXXXXXXXXXX destroyed at the Top",
			"[ads] banner ca-app-pub-XXXXXXXXXXXXXXXXXXXX destroyed at the Bottom",
		}, output.ToString().Replace("\r", "").TrimEnd().Split('\n'));
	}

	/// <summary>
	/// Starting shows no ad. Each ReklamGoster call shows one interstitial and logs its own line,
	/// so two calls give two of each.
	/// </summary>
	[Fact]
	public void Job36_FullScreenAd()
	{
		TamEkran ad = Make<TamEkran>();
		PlayerLoop.Step(0.1f);
		Assert.DoesNotContain("[ads]", output.ToString());
		ad.ReklamGoster();
		Assert.Contains("[ads] interstitial ca-app-pub-XXXXXXXXXXXXXXXXXXXX shown full-screen", output.ToString());
		ad.ReklamGoster();
		Assert.Equal(2, Regex.Matches(output.ToString(), @"\[ads\] interstitial .* shown").Count);
		Assert.Equal(2, Regex.Matches(output.ToString(), "Tam Ekran Reklam Gösterildi").Count);
	}

	/// <summary>
	/// Starting shows a bottom banner. The two full-screen buttons each show and destroy one
	/// interstitial, and GarajReklam leaves Loading inactive. The rewarded video is followed
	/// directly by the reward line. After the move to AnaMenu and a new instance, the bottom banner
	/// is expected to be destroyed.
	/// </summary>
	[Fact]
	public void Job37_AdButtons()
	{
		ReklamGostermeButons buttons = Make<ReklamGostermeButons>();
		PlayerLoop.Step(0.1f);
		Assert.Contains("shown at the Bottom", output.ToString());
		buttons.TamEkranReklamGoster();
		buttons.GarajReklam();
		Assert.False(buttons.Loading.activeSelf);
		Assert.Equal(2, Regex.Matches(output.ToString(), @"\[ads\] interstitial .* shown").Count);
		Assert.Equal(2, Regex.Matches(output.ToString(), @"\[ads\] interstitial .* destroyed").Count);
		buttons.OdulluVideoGoster();
		Assert.Contains("[ads] rewarded video ca-app-pub-XXXXXXXXXXXXXXXXXXXX shown full-screen\nÖdül Verildi\n", output.ToString().Replace("\r", ""));
		Application.LoadLevel("AnaMenu");
		PlayerLoop.Step(0.1f);
		Make<ReklamGostermeButons>();
		PlayerLoop.Step(0.1f);
		Assert.Contains("[ads] banner ca-app-pub-XXXXXXXXXXXXXXXXXXXX destroyed at the Bottom", output.ToString());
	}
}
