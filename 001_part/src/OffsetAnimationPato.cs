/*
 * At Start, jumps the "idle" animation clip to ten seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class OffsetAnimationPato : MonoBehaviour {

	public void Start()
	{
		animation["idle"].time = 10f;
	}

	public void Main()
	{
	}
}
