/*
 * Moves the object up its local y axis at one unit per second for the first 20 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class sMovePieceUp : MonoBehaviour
{
	public void Update()
	{
		if (Time.time <= 20f)
		{
			transform.Translate(0, Time.deltaTime, 0);
		}
	}
	
	public void Main()
	{
	}
}
