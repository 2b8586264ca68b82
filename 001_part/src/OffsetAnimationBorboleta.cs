/*
 * At Start, jumps "Take 001" to a random time from 0.3 to 0.75 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class OffsetAnimationBorboleta : MonoBehaviour {

	public void Start()
	{
		animation["Take 001"].time = UnityEngine.Random.Range(0.3f, 0.75f);
	}

	public void Main()
	{
	}
}
