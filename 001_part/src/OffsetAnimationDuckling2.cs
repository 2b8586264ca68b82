/*
 * At Start, jumps the "Take 0010" animation clip to 2.5 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class OffsetAnimationDuckling2 : MonoBehaviour {

	public void Start()
	{
		animation["Take 0010"].time = 2.5f;
	}

	public void Main()
	{
	}
}
