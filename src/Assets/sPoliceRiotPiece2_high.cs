using System;
using UnityEngine;

/// <summary>
/// Sets this piece's texture and RiotPiece2 from two inputs: the PoliceRiotPiece2 proximity flag of
/// sClosestPiece1 and RayCastSun8.hitStatus2.
/// </summary>
[Serializable]
public class sPoliceRiotPiece2_high : MonoBehaviour
{
	public Texture2D anotherTexture3;
	
	public Texture2D anotherTexture4;
	
	public static int RiotPiece2 = 0;
	
	public void Update()
	{
		if (renderer.isVisible && sClosestPiece1.PoliceRiotPiece2 == 1)
		{
			renderer.material.mainTexture = anotherTexture3;
			RiotPiece2 = 0;
		}
		// Checked after the flag test, so if both hold in one frame the hit wins: anotherTexture4
		// and RiotPiece2 set to 1.
		if (renderer.isVisible && RayCastSun8.hitStatus2 == 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			RiotPiece2 = 1;
		}
		if (!renderer.isVisible && sClosestPiece1.PoliceRiotPiece2 != 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			RiotPiece2 = 0;
		}
	}
	
	public void Main()
	{
	}
}
