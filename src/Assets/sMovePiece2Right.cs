/*
 * Moves the object along its local z axis at one unit per second during the first 25 seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class sMovePiece2Right : MonoBehaviour
{
	public void Update()
	{
		if (Time.time <= 25f)
		{
			transform.Translate(0, 0, Time.deltaTime);
		}
	}
	
	public void Main()
	{
	}
}
