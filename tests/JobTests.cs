using UnityEngine;
using Xunit;

/// <summary>One test for each job of ../shared/jobs.md, named after it.</summary>
public class JobTests : SceneTest
{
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
	}
}
