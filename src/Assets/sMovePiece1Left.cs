/*
 * Moves the object along its local negative x axis at one unit per second during the first 25
 * seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class sMovePiece1Left : MonoBehaviour
{
	public void Update()
	{
		if (Time.time <= 25f)
		{
			transform.Translate(-Time.deltaTime, 0, 0);
		}
	}
	
	public void Main()
	{
	}
}
