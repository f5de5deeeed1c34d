/*
 * Moves this object up its local y axis at fspeed units per second for the first 10 seconds. When
 * sClosestPiece1.camClick reaches 10, it stops the object and turns it toward target.
 */
using System;
using UnityEngine;

[Serializable]
public class sPoliceForward1 : MonoBehaviour
{
	public Transform target;
	
	public Vector3 worldUp;
	
	public Vector3 worldUp2;
	
	public Vector3 direction;
	
	/// <summary>
	/// Static, so every sPoliceForward1 instance shares this one speed.
	/// </summary>
	public static int fspeed = 2;
	
	public void Update()
	{
		if (fspeed >= 0)
		{
			if (fspeed <= 10)
			{
				// Integer division means 0 to 9 clicks subtract nothing. At 10 it subtracts 1,
				// then the next check zeroes fspeed and camClick in the same frame.
				fspeed = fspeed - sClosestPiece1.camClick / 10;
			}
		}
		if (sClosestPiece1.camClick == 10)
		{
			fspeed = 0;
			sClosestPiece1.camClick = 0;
			transform.LookAt(target, worldUp);
		}
		if (Time.time <= 10f)
		{
			transform.Translate(0, Time.deltaTime * fspeed, 0);
		}
	}
	
	public void Main()
	{
	}
}
