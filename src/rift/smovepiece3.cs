using System;
using UnityEngine;

[Serializable]
public class smovepiece3 : MonoBehaviour
{
	public void Update()
	{
		if (!(Time.time > 25))
		{
			float CompassMove = Time.deltaTime * 1;
			transform.Translate(0, CompassMove, 0);
		}
	}

	public void Main()
	{
	}

	public smovepiece3()
	{
	}
}
