/*
 * At Start, jumps the "Take 0010" animation clip to 7.5 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class OffsetAnimationDuckling3 : MonoBehaviour {

	public void Start()
	{
		animation["Take 0010"].time = 7.5f;
	}

	public void Main()
	{
	}
}
