/*
 * Covers the branches the job tests leave out: a later launch, missions other than 3, an unknown
 * mission mode, setters that only store keys, an unset colour-transition key and a destroyed
 * minimap target. Each test sets up its state with Make and PlayerPrefs and checks that the code
 * leaves scene objects or keys as they were.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules and branches that the jobs rest on, beyond each job's own test.</summary>
public class RuleTests : SceneTest
{
	/// <summary>
	/// An ilkacilis value of 1 is expected to make the object switch itself off while kalite keeps
	/// 3 and the mission locks stay unset.
	/// </summary>
	[Fact]
	public void FirstLaunch_LaterLaunchKeepsTheSettings()
	{
		PlayerPrefs.SetInt("ilkacilis", 1);
		PlayerPrefs.SetInt("kalite", 3);
		ilkBaslangicKod first = Make<ilkBaslangicKod>();
		first.ilkAcilisKodu = first.gameObject;
		PlayerLoop.Step(0.1f);
		Assert.False(first.gameObject.activeSelf);
		Assert.Equal(3, PlayerPrefs.GetInt("kalite"));
		Assert.Equal(0, PlayerPrefs.GetInt("gorevkilit5"));
	}

	/// <summary>
	/// StuntPuan stays off for both missions. KonilereCarp is enabled only for 11.
	/// </summary>
	[Theory]
	[InlineData(2)]
	[InlineData(11)]
	public void MissionStart_OnlyTheChosenMissionsScriptIsEnabled(int mission)
	{
		PlayerPrefs.SetInt("gorev", mission);
		GorevSecimi city = Make<GorevSecimi>();
		city.TespitObjesi.SetActive(false);
		StuntPuan stunt = city.TespitObjesi.AddComponent<StuntPuan>();
		KonilereCarp cones = city.TespitObjesi.AddComponent<KonilereCarp>();
		stunt.enabled = cones.enabled = false;
		PlayerLoop.Step(0.1f);
		Assert.False(stunt.enabled);
		Assert.Equal(mission == 11, cones.enabled);
		// Mission 11 enables its script but leaves TespitObjesi as the scene has it.
		Assert.False(city.TespitObjesi.activeSelf);
	}

	/// <summary>
	/// A mode of 2 is neither 1 nor 0, so both objects keep their starting states and TrafikSistemi
	/// stays unset.
	/// </summary>
	[Fact]
	public void MissionMode_AnotherValueLeavesTheSceneAndTheKeys()
	{
		PlayerPrefs.SetInt("GorevSistemi", 2);
		OyunModuSecimi mode = Make<OyunModuSecimi>();
		mode.GorevGeriSayaci.SetActive(false);
		PlayerLoop.Step(0.1f);
		Assert.True(mode.AnaGorevObjesi.activeSelf);
		Assert.False(mode.GorevGeriSayaci.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("TrafikSistemi"));
	}

	/// <summary>
	/// With Koniler unset, its object is hidden at start. The setters store their keys and swap
	/// icons but leave that object hidden.
	/// </summary>
	[Fact]
	public void PerformanceSetters_LeaveTheSceneryAsItIs()
	{
		Performans settings = Make<Performans>();
		PlayerLoop.Step(0.1f);
		Assert.False(settings.Koniler.activeSelf);
		settings.MKonileriAc();
		settings.TrafikSistemiKapat();
		Assert.Equal(1, PlayerPrefs.GetInt("Koniler"));
		Assert.Equal(0, PlayerPrefs.GetInt("TrafikSistemi"));
		Assert.False(settings.Koniler.activeSelf);
		Assert.True(settings.KonilerAcikIkon.activeSelf);
	}

	/// <summary>
	/// With the key unset, an effect the scene disabled stays disabled after the first step.
	/// </summary>
	[Fact]
	public void ColourTransition_UnsetKeyKeepsTheEffectAsTheSceneHasIt()
	{
		ColorTransitionToggle toggle = Make<ColorTransitionToggle>();
		renkgecisi effect = toggle.RenkDegisecekObje.AddComponent<renkgecisi>();
		toggle.RenkDegisecekObje.AddComponent<Renderer>();
		effect.enabled = false;
		PlayerLoop.Step(0.1f);
		Assert.False(effect.enabled);
	}

	/// <summary>
	/// When the target is destroyed before the first step, the minimap stays at the origin with
	/// identity rotation.
	/// </summary>
	[Fact]
	public void Minimap_LostTargetLeavesTheCamera()
	{
		MapKontrolScript minimap = Make<MapKontrolScript>();
		minimap.target = new GameObject("Araba").transform;
		minimap.target.position = new Vector3(5, 0, 5);
		Object.Destroy(minimap.target.gameObject);
		PlayerLoop.Step(0.1f);
		Assert.True(minimap.transform.position == Vector3.zero);
		Assert.True(minimap.transform.rotation == Quaternion.identity);
	}
}
