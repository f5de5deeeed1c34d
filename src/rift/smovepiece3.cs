/*
 * Moves the object up its local y axis one unit per second until 25 seconds of game time.
 */
using System;
using UnityEngine;

[Serializable]
public class smovepiece3 : MonoBehaviour
{
	public void Update()
	{
		if (Time.time <= 25)
		{
			transform.Translate(0, Time.deltaTime, 0);
		}
	}

	public void Main()
	{
	}
}
