using System;
using UnityEngine;

/// <summary>
/// Sets this piece's texture and RiotPiece3 from the PoliceRiotPiece3 flag of sClosestPiece1 and
/// from RayCastSun8.hitStatus3.
/// </summary>
[Serializable]
public class sPoliceRiotPiece3_high : MonoBehaviour
{
	public Texture2D anotherTexture3;
	
	public Texture2D anotherTexture4;
	
	public static int RiotPiece3 = 0;
	
	public void Update()
	{
		if (renderer.isVisible && sClosestPiece1.PoliceRiotPiece3 == 1)
		{
			renderer.material.mainTexture = anotherTexture3;
			RiotPiece3 = 0;
		}
		// Comes after the flag test, so a visible hit overrides it in the same frame and leaves
		// RiotPiece3 at 1.
		if (renderer.isVisible && RayCastSun8.hitStatus3 == 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			RiotPiece3 = 1;
		}
		if (!renderer.isVisible && sClosestPiece1.PoliceRiotPiece3 != 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			RiotPiece3 = 0;
		}
	}
	
	public void Main()
	{
	}
}
