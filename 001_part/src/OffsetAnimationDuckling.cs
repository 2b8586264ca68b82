/*
 * At Start, jumps the "Take 0010" animation clip to five seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class OffsetAnimationDuckling : MonoBehaviour {

	public void Start()
	{
		animation["Take 0010"].time = 5f;
	}

	public void Main()
	{
	}
}
