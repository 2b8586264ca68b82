/*
 * Writes the frame rate, averaged over each updateInterval window, to the attached GUIText; Start
 * disables the script when none exists.
 */
using System;
using UnityEngine;

[Serializable]
public class FramesPerSecond : MonoBehaviour {

	public float updateInterval;

	private float accum;

	private int frames;

	private float timeleft;

	public FramesPerSecond()
	{
		updateInterval = 0.5f;
	}

	public void Start()
	{
		if (!guiText) {
			print("FramesPerSecond needs a GUIText component!");
			enabled = false;
		} else {
			timeleft = updateInterval;
		}
	}

	public void Update()
	{
		timeleft -= Time.deltaTime;
		// Adds this frame's rate scaled by timeScale: deltaTime 0.02 at timeScale 1 adds 50.
		accum += Time.timeScale / Time.deltaTime;
		frames++;
		if (!(timeleft > 0f)) {
			guiText.text = (accum / frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0f;
			frames = 0;
		}
	}

	public void Main()
	{
	}
}
