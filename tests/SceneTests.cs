/*
 * Checks the example's scripts on a fresh scene per test: xUnit creates a new instance for each
 * test, and its constructor builds the scene and runs Start. Tests drive the scene only as the
 * host does, through Send, Click and Frames, then read the objects found by name. The Send helper
 * also fails the test when no component took the message. Statics that Scene doesn't reset, such
 * as Application.targetFrameRate, carry over between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each job run on the example's scene, as the host starts it and the page drives it.
public class SceneTests
{
	readonly Scene scene = new Scene();

	public SceneTests()
	{
		scene.Start();
	}

	void Send(string objectName, string method, string value)
	{
		Assert.Null(scene.Send(objectName, method, value));
	}

	static GameObject Find(string name)
	{
		return GameObject.Find(name);
	}

	static bool Shown(string name)
	{
		return Find(name).renderer.enabled;
	}

	static string Tex(string name)
	{
		Texture texture = Find(name).renderer.sharedMaterial.GetTexture("_MainTex");
		return texture ? texture.name : null;
	}

	[Fact]
	public void SeasonSwapsTexturesBetweenSnowAndSpring()
	{
		// Resources.Load names each texture after its load path, so these compare the paths the
		// season scripts loaded.
		Send("menu", "SetSeasonListValue", "winter");
		Assert.Equal("flor3D_M_Neve", Tex("flor_A"));
		Assert.Equal("flor3D_O_Neve", Tex("flor_O"));
		Assert.Equal("flor3D_X_Neve", Tex("amarela"));
		Assert.Equal("arvore_A_Neve", Tex("arvore_A"));
		Assert.Equal("arvore_I_Neve", Tex("arvore_I"));
		Assert.Equal("arvoreFundo_D_frente_Neve", Tex("arvoreFundo_D_frente_1"));
		Assert.Equal("fundoNeve", Tex("fundo"));
		Assert.Equal("fundoLagoSnow", Tex("fundoLago"));

		Send("menu", "SetSeasonListValue", "spring");
		Assert.Equal("flor3D_M", Tex("flor_A"));
		Assert.Equal("flor3D_O", Tex("flor_O"));
		Assert.Equal("flor3D_X", Tex("amarela"));
		Assert.Equal("arvore_A_clr", Tex("arvore_A"));
		Assert.Equal("arvoresFundo_clr", Tex("arvore_I"));
		Assert.Equal("arvoreFundo_D_frente", Tex("arvoreFundo_D_frente_1"));
		Assert.Equal("fundo_01", Tex("fundo"));
		Assert.Equal("fundoLago", Tex("fundoLago"));
	}

	[Theory]
	[InlineData("spring", "grass", true)]
	[InlineData("winter", "chaoSnow", false)]
	public void SeasonLookSwitchesGroundLightsAndParticles(string season, string ground, bool spring)
	{
		Send("menu", "SetSeasonListValue_A", season);
		Assert.Equal(ground, Tex("chao 1"));
		foreach (string light in new[] { "light_spring_chao", "light_spring_arvores" })
			Assert.Equal(spring, Find(light).GetComponent<Light>().enabled);
		foreach (string light in new[] { "light_winter_arvores", "light_winter_chao" })
			Assert.Equal(!spring, Find(light).GetComponent<Light>().enabled);
		Assert.Equal(!spring, Find("Snow_Particles").GetComponent<ParticleEmitter>().enabled);
		Assert.Equal(!spring, Shown("Snow_Particles"));
		Assert.Equal(spring, Find("Dust_Particles").GetComponent<ParticleEmitter>().enabled);
		Assert.Equal(spring, Shown("Dust_Particles"));
	}

	[Theory]
	[InlineData("males", true, true, false, "male_clr", "male_clr")]
	[InlineData("femaleDucklings", false, true, true, "male_clr", "female_clr")]
	[InlineData("unknown", true, true, true, null, null)]
	public void DuckOptionsChooseDucksAndTextures(string option, bool pato1, bool pato2, bool ducklings, string tex1, string tex2)
	{
		// The 'unknown' row expects the state the scene was built with: every renderer enabled and
		// no _MainTex set.
		Send("menu", "SetPatosVisCheckBoxValue", option);
		scene.Frames(1);
		Assert.Equal(pato1, Shown("pato1"));
		Assert.Equal(pato2, Shown("pato2"));
		foreach (string duckling in new[] { "Duckling_1", "Duckling_2", "Duckling_3" })
			Assert.Equal(ducklings, Shown(duckling));
		Assert.Equal(tex1, Tex("pato1"));
		Assert.Equal(tex2, Tex("pato2"));
	}

	[Fact]
	public void FreeDucksSwitchOnlyPato2()
	{
		// menu sets pato1 first, so the second half can show that menu_free's 'none' hides pato2
		// while pato1 keeps its male texture.
		Send("menu", "SetPatosVisCheckBoxValue", "male");
		Send("menu_free", "SetPatosVisCheckBoxValue", "female");
		scene.Frames(1);
		Assert.True(Shown("pato2"));
		Assert.Equal("female_clr", Tex("pato2"));

		Send("menu_free", "SetPatosVisCheckBoxValue", "none");
		scene.Frames(1);
		Assert.False(Shown("pato2"));
		Assert.True(Shown("pato1"));
		Assert.Equal("male_clr", Tex("pato1"));
	}

	[Fact]
	public void PatosVisSwitchesBothDucksAtOnce()
	{
		// No frame runs between the message and the checks, so the switch takes effect inside the
		// message.
		Send("PatosVis", "SetPatosVisCheckBoxValue", "false");
		Assert.False(Find("pato1").GetComponent<SkinnedMeshRenderer>().enabled);
		Assert.False(Find("pato2").GetComponent<SkinnedMeshRenderer>().enabled);
		Send("PatosVis", "SetPatosVisCheckBoxValue", "true");
		Assert.True(Find("pato1").GetComponent<SkinnedMeshRenderer>().enabled);
		Assert.True(Find("pato2").GetComponent<SkinnedMeshRenderer>().enabled);
	}

	[Theory]
	[InlineData("none", false, false)]
	[InlineData("trees", true, false)]
	[InlineData("treesFT", true, true)]
	public void TreeOptionsShowTreesAndTrunkFlowers(string option, bool trees, bool floresTronco)
	{
		Send("menu", "SetArvoresVisCheckBoxValue", option);
		scene.Frames(1);
		Assert.Equal(trees, Shown("arvore_A"));
		Assert.Equal(trees, Shown("arvore_I"));
		Assert.Equal(trees, Shown("arvores_MG"));
		Assert.Equal(floresTronco, Shown("floresTronco"));
	}

	[Fact]
	public void FreeTreesLeaveTrunkFlowersAsTheyWere()
	{
		Send("menu", "SetArvoresVisCheckBoxValue", "treesFT");
		// menu_free's false hides the trees but leaves the trunk flowers that menu's treesFT
		// showed.
		Send("menu_free", "SetArvoresVisCheckBoxValue", "false");
		scene.Frames(1);
		Assert.False(Shown("arvore_A"));
		Assert.False(Shown("arvores_MG"));
		Assert.True(Shown("floresTronco"));
	}

	[Theory]
	[InlineData("menu", "SetPlantasVisCheckBoxValue", "flor_A")]
	[InlineData("menu", "SetFogVisCheckBoxValue", "fog")]
	[InlineData("menu", "SetBeamVisCheckBoxValue", "lightbeam")]
	[InlineData("menu", "SetDustCheckBoxValue", "Dust_Particles")]
	[InlineData("menu", "SetSnowCheckBoxValue", "Snow_Particles")]
	[InlineData("bo", "SetBoVis", "bo")]
	public void SwitchShowsForTrueOnly(string receiver, string method, string target)
	{
		// True then false on one scene, so the second half shows that the switch also turns the
		// target back off.
		Send(receiver, method, "true");
		scene.Frames(1);
		Assert.True(Shown(target));
		Send(receiver, method, "false");
		scene.Frames(1);
		Assert.False(Shown(target));
	}

	[Theory]
	[InlineData("forest", true)]
	[InlineData("lake", false)]
	public void ForestShowsBackgroundAndHidesSky(string option, bool forest)
	{
		Send("menu", "SetBackgroundCheckBoxValue", option);
		Send("menu", "SetCeuCheckBoxValue", option);
		scene.Frames(1);
		Assert.Equal(forest, Shown("fundo"));
		Assert.Equal(!forest, Shown("ceu"));
	}

	[Fact]
	public void TreeAnimationFollowsTheCheckBox()
	{
		setupAtsMobileVegetationShaders shaders = Find("menu").GetComponent<setupAtsMobileVegetationShaders>();
		Send("menu", "SetAnimCheckBoxValue", "true");
		scene.Frames(1);
		Assert.True(Find("ArvoresAnim").GetComponent<Animation>().enabled);
		Assert.True(shaders.enabled);
		Send("menu", "SetAnimCheckBoxValue", "false");
		scene.Frames(1);
		Assert.False(Find("ArvoresAnim").GetComponent<Animation>().enabled);
		Assert.False(shaders.enabled);
	}

	[Theory]
	[InlineData("false", true)]
	[InlineData("true", false)]
	public void CamSwapEnablesOneCamera(string value, bool myCam)
	{
		Send("menu", "camSwap", value);
		Assert.Equal(myCam, Find("myCam").GetComponent<Camera>().enabled);
		Assert.Equal(!myCam, Find("myCamPath").GetComponent<Camera>().enabled);
	}

	[Fact]
	public void FrameRateFollowsMenuAndButtons()
	{
		Send("menu", "SetFrameRateValue", "100");
		scene.Frames(1);
		Assert.Equal(100, Application.targetFrameRate);
		// The click lands in the first frame's OnGUI only; the second frame runs with no click.
		// Afterwards the menu's 150 no longer changes the rate, so a button's choice stands over
		// the menu.
		scene.Click(300, 285);
		scene.Frames(2);
		Assert.Equal(200, Application.targetFrameRate);
		scene.Click(400, 285);
		scene.Frames(2);
		Assert.Equal(-1, Application.targetFrameRate);
		Send("menu", "SetFrameRateValue", "150");
		scene.Frames(1);
		Assert.Equal(-1, Application.targetFrameRate);
	}

	[Fact]
	public void FpsCounterShowsTheMeanRate()
	{
		// 25 frames of 0.02 s: the mean rate is 1 / 0.02 = 50, shown with two decimals.
		scene.Frames(25);
		Assert.Equal("50.00", Find("fps").GetComponent<GUIText>().text);
	}

	[Fact]
	public void FpsCounterWithoutGuiTextDisablesItself()
	{
		// Made after the scene's Start, so Start is called again to reach it, which reruns every
		// script's Start.
		FramesPerSecond counter = new GameObject("fps_alone").AddComponent<FramesPerSecond>();
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		// The warning goes through print, which writes to Console, so output is captured here and
		// restored in finally even if the calls throw.
		Console.SetOut(output);
		try {
			scene.Start();
			scene.Frames(1);
		} finally {
			Console.SetOut(console);
		}
		Assert.Contains("FramesPerSecond needs a GUIText component!", output.ToString());
		Assert.False(counter.enabled);
	}

	static float ClipTime(string name, string clip)
	{
		return Find(name).GetComponent<Animation>()[clip].time;
	}

	[Fact]
	public void StartOffsetsEachClip()
	{
		// Checked straight after Start, with no frame run; the butterfly's offset is checked only
		// within a range.
		Assert.Equal(10f, ClipTime("pato1", "idle"));
		Assert.Equal(5f, ClipTime("Duckling_1", "Take 0010"));
		Assert.Equal(2.5f, ClipTime("Duckling_2", "Take 0010"));
		Assert.Equal(7.5f, ClipTime("Duckling_3", "Take 0010"));
		Assert.Equal(5f, ClipTime("caminhoPato", "Take 0010"));
		Assert.InRange(ClipTime("borboleta", "Take 001"), 0.3f, 0.75f);
	}

	static void Near(float expected, float actual)
	{
		Assert.Equal(expected, actual, 0.01f);
	}

	[Fact]
	public void AnimatorFollowsThePathAndWraps()
	{
		GameObject follower = Find("pathFollower");
		// Ten frames are 0.2 s; x = 4 is 0.4 of the first 10-unit piece, i.e. path parameter 0.2.
		scene.Frames(10);
		Near(4f, follower.transform.position.x);
		// Heading along +x, LookRotation takes f = (1, 0, 0), r = (0, 0, -1) and u = (0, 1, 0);
		// the trace of 1 gives s = 2√2, so y = 2 / s and w = s / 4, both 0.7071, a 90° turn about
		// y.
		Near(0.7071f, follower.transform.rotation.y);
		Near(0.7071f, follower.transform.rotation.w);

		// Sixty frames in all: the follower is at the path's end, (10, 0, 10), heading along +z,
		// which is the identity rotation with y = 0.
		scene.Frames(50);
		Near(10f, follower.transform.position.x);
		Near(10f, follower.transform.position.z);
		Near(0f, follower.transform.rotation.y);

		// One more frame under Loop: x = 4.4 is 0.44 of the first piece, matching 1.22 s wrapped
		// to a parameter of 0.22.
		follower.GetComponent<SplineAnimator>().wrapMode = WrapMode.Loop;
		scene.Frames(1);
		Near(4.4f, follower.transform.position.x);
		Near(0f, follower.transform.position.z);
	}

	[Fact]
	public void GravityPullsTheBodyTowardThePath()
	{
		Transform body = Find("pulledBody").transform;
		// The body starts at (5, 3, 0), 3 above the path; after ten frames it has dropped but not
		// past the path, and x stays 5.
		scene.Frames(10);
		Assert.InRange(body.position.y, 0f, 2.99f);
		Near(5f, body.position.x);

		Vector3 stopped = body.position;
		// With the spline removed, ten more frames leave the height exactly unchanged.
		Find("pulledBody").GetComponent<SplineAnimatorGravity>().spline = null;
		scene.Frames(10);
		Assert.Equal(stopped.y, body.position.y);
	}

	[Fact]
	public void YAnimatorLiftsByItsOffsetAfterAQuarterCycle()
	{
		// 25 frames are 0.5 s; at speed π that is π/2, the sine's peak, so y is the full yOffset
		// of 2.
		scene.Frames(25);
		Near(2f, Find("bobber").transform.position.y);
	}
}
