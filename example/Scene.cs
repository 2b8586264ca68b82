/*
 * Holds no scene itself: the objects live in the static object list, alongside the engine statics
 * Time, GUI.click and Application. The constructor clears the object list, fixes the time step and
 * creates every object by name. Callers construct, call Start, then mix Send, Click, Frames and
 * Show. Script methods and page messages are found by name through reflection and called in
 * object-creation order, then component-add order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

// The host's part: builds the objects that the scripts look up, then starts them, runs frames,
// delivers the page's messages and mouse clicks, and reads an object's state back.
public class Scene
{
	/// <summary>
	/// NonPublic is included so that script methods such as Start, Update or message receivers are
	/// found even when they are declared private.
	/// </summary>
	const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	/// <summary>
	/// Set by Click and used up by the next frame; null means no click, and a second Click before
	/// Frames replaces the first.
	/// </summary>
	Vector3? pendingClick;

	public Scene()
	{
		// The list is static, so without this a second Scene, such as the one each test builds,
		// would keep the old objects, and Find would return the older object of a name.
		GameObject.all.Clear();
		// A fixed step of 0.02 s, so 50 frames make one simulated second and runs repeat exactly.
		Time.deltaTime = 0.02f;

		// Every menu receiver sits on this one object, so a single Send to menu reaches each of
		// its components that has the method.
		Make("menu", typeof(Season), typeof(Season_A), typeof(patosVisRoot), typeof(arvoresVisRoot), typeof(plantasVisRoot),
			typeof(fogVisRoot), typeof(beamVisRoot), typeof(backgroundVisRoot), typeof(ceuVisRoot), typeof(snowVisRoot),
			typeof(dustPartVisRoot), typeof(animRoot), typeof(setupAtsMobileVegetationShaders), typeof(switchCamera), typeof(frameRate));
		Make("menu_free", typeof(free_patosVisRoot), typeof(free_arvoresVisRoot));
		Make("PatosVis", typeof(PatosVis));

		for (char c = 'A'; c <= 'O'; c++)
			Make("flor_" + c, typeof(Renderer), typeof(plantasVisNovo)).tag = "flor_" + c;
		Make("amarela", typeof(Renderer)).tag = "amarela";
		for (char c = 'A'; c <= 'I'; c++)
			Make("arvore_" + c, typeof(Renderer), typeof(arvoresVisNovo)).tag = "arvores";
		Make("arvores_MG", typeof(Renderer), typeof(arvoresVisNovo)).tag = "arvores_MG";
		Make("floresTronco", typeof(Renderer), typeof(floresTroncoVisNovo)).tag = "floresTronco";
		Make("fog", typeof(Renderer), typeof(fogVisNovo)).tag = "fog";
		Make("ArvoresAnim", typeof(Animation), typeof(animNovo)).tag = "ArvoresAnim";

		// The background trees, under the names that Season.Start looks up.
		foreach (string name in new[] { "A_frente", "A_lado", "B_frente", "B_lado", "C_frente", "C_lado", "D_frente_1", "D_lado",
			"E_frente", "E_lado", "F_frente", "F_lado1", "G_frente1", "G_lado", "H_frente2", "H_lado1",
			"G_frente2", "G_lado 1", "F_frente 1", "F_lado2", "E_frente_1", "E_lado_1" })
			Make("arvoreFundo_" + name, typeof(Renderer));
		Make("fundoLago", typeof(Renderer));
		Make("fundo", typeof(Renderer), typeof(backgroundVis));
		Make("ceu", typeof(Renderer), typeof(ceuVis));
		Make("lightbeam", typeof(Renderer), typeof(beamVisNovo));
		Make("chao 1", typeof(Renderer));
		foreach (string name in new[] { "light_spring_chao", "light_spring_arvores", "light_winter_arvores", "light_winter_chao" })
			Make(name, typeof(Light));
		Make("Snow_Particles", typeof(ParticleEmitter), typeof(ParticleRenderer), typeof(snowVis));
		Make("Dust_Particles", typeof(ParticleEmitter), typeof(ParticleRenderer), typeof(dustPartVis));
		Make("myCam", typeof(Camera));
		Make("myCamPath", typeof(Camera));

		Animated("pato1", "idle", typeof(SkinnedMeshRenderer), typeof(patoVisNovo), typeof(OffsetAnimationPato));
		Animated("pato2", "idle", typeof(SkinnedMeshRenderer), typeof(patoVisNovo), typeof(OffsetAnimationPato));
		Animated("Duckling_1", "Take 0010", typeof(SkinnedMeshRenderer), typeof(patoVisNovo), typeof(OffsetAnimationDuckling));
		Animated("Duckling_2", "Take 0010", typeof(SkinnedMeshRenderer), typeof(patoVisNovo), typeof(OffsetAnimationDuckling2));
		Animated("Duckling_3", "Take 0010", typeof(SkinnedMeshRenderer), typeof(patoVisNovo), typeof(OffsetAnimationDuckling3));
		Animated("caminhoPato", "Take 0010", typeof(OffsetAnimCaminhoPato));
		Animated("borboleta", "Take 001", typeof(OffsetAnimationBorboleta));

		Make("fps", typeof(GUIText), typeof(FramesPerSecond));
		Make("bo", typeof(Renderer), typeof(boVisNovo));

		Spline spline = Make("spline", typeof(Spline)).GetComponent<Spline>();
		spline.nodes = new[] { new Vector3(0f, 0f, 0f), new Vector3(10f, 0f, 0f), new Vector3(10f, 0f, 10f) };
		SplineAnimator animator = Make("pathFollower", typeof(SplineAnimator)).GetComponent<SplineAnimator>();
		animator.spline = spline;
		animator.offSet = 0f;
		GameObject body = Make("pulledBody", typeof(Rigidbody), typeof(SplineAnimatorGravity));
		// Three units above the first piece's midpoint, so the nearest point of the path, (5, 0,
		// 0), lies straight below.
		body.transform.position = new Vector3(5f, 3f, 0f);
		body.GetComponent<SplineAnimatorGravity>().spline = spline;
		YAnimator bobber = Make("bobber", typeof(YAnimator)).GetComponent<YAnimator>();
		bobber.yOffset = 2f;
		bobber.speed = (float)Math.PI;
	}

	/// <summary>
	/// Each object gets a Transform first, from the GameObject constructor; the given components
	/// follow in order, which is the order CallAll and Send visit them.
	/// </summary>
	static GameObject Make(string name, params Type[] components)
	{
		GameObject o = new GameObject(name);
		foreach (Type type in components)
			o.AddComponent(type);
		return o;
	}

	static GameObject Animated(string name, string clip, params Type[] components)
	{
		// The clip is added here, before any script's Start runs, so a Start that looks a clip up
		// by name finds it.
		GameObject o = Make(name, [typeof(Animation), .. components]);
		o.GetComponent<Animation>().AddClip(clip);
		return o;
	}

	// Calls that method on every enabled script of the scene that has it, as the engine does.
	static void CallAll(string method)
	{
		// Looks only for a parameterless method; a script disabled earlier in the same pass is
		// skipped when reached.
		foreach (GameObject o in GameObject.all)
			foreach (Component c in o.components)
				if (c is MonoBehaviour script && script.enabled)
					script.GetType().GetMethod(method, AnyInstance, Type.EmptyTypes)?.Invoke(script, null);
	}

	public void Start()
	{
		CallAll("Start");
	}

	public void Frames(int count)
	{
		for (int i = 0; i < count; i++) {
			CallAll("FixedUpdate");
			CallAll("Update");
			// The click is visible only during OnGUI and cleared after it, so it presses buttons
			// in one frame and never repeats.
			GUI.click = pendingClick;
			CallAll("OnGUI");
			GUI.click = pendingClick = null;
		}
	}

	public void Click(float x, float y)
	{
		pendingClick = new Vector3(x, y, 0f);
	}

	// What the page's SendMessage does; returns a line to print when nothing could take it.
	public string Send(string objectName, string method, string value)
	{
		GameObject o = GameObject.Find(objectName);
		if (o == null)
			return "no object " + objectName;
		bool received = false;
		// Every one-parameter method of that name on every component is invoked, private ones
		// included, so one message can reach several scripts; methods of that name with no
		// parameters or with two don't count.
		foreach (Component c in o.components)
			foreach (MethodInfo m in c.GetType().GetMethods(AnyInstance))
				if (m.Name == method && m.GetParameters().Length == 1) {
					// The text is converted to the parameter's type in invariant culture, e.g.
					// 'true' to a bool or '100' to an int.
					m.Invoke(c, new[] { Convert.ChangeType(value, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) });
					received = true;
				}
		return received ? null : "no receiver " + method + " on " + objectName;
	}

	// One line with the object's state, or the target frame rate when no name is given.
	public string Show(string objectName)
	{
		if (objectName == "")
			return "targetFrameRate " + Application.targetFrameRate;
		GameObject o = GameObject.Find(objectName);
		if (o == null)
			return "no object " + objectName;
		List<string> parts = new List<string> { objectName + ":" };
		foreach (Component c in o.components) {
			// Only built-in Behaviours are listed: scripts are skipped, and so are plain
			// components like Transform and Rigidbody, whose state shows in the position.
			if (c is MonoBehaviour || !(c is Behaviour b))
				continue;
			string part = c.GetType().Name + (b.enabled ? " on" : " off");
			if (c is Renderer r) {
				Texture texture = r.sharedMaterial.GetTexture("_MainTex");
				part += " _MainTex " + (texture ? texture.name : "none");
			}
			if (c is Animation a)
				foreach (AnimationState state in a)
					part += " '" + state.name + "' time " + state.time.ToString("0.00", CultureInfo.InvariantCulture);
			if (c is GUIText text)
				part += " text '" + text.text + "'";
			parts.Add(part + ",");
		}
		Vector3 p = o.transform.position;
		parts.Add(string.Format(CultureInfo.InvariantCulture, "position ({0:0.00}, {1:0.00}, {2:0.00})", p.x, p.y, p.z));
		return string.Join(" ", parts);
	}
}
