using System;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// Drives this police piece's texture from RayCastSun8.hitStatus1 and left clicks. A hit while
/// visible shows anotherTexture4 and sets RiotPiece1B. Each later click while visible advances
/// RiotPiece1C through anotherTexture5, and more than five clicks show anotherTexture3 and set
/// RiotPiece1 to 1.
/// </summary>
[Serializable]
public class sPoliceRiotPiece1_high : MonoBehaviour
{
	public Texture2D anotherTexture3;
	
	public Texture2D anotherTexture4;
	
	public Texture2D[] anotherTexture5;
	
	public static int RiotPiece1 = 0;
	
	public static int RiotPiece1B = 0;
	
	public static int RiotPiece1C = 0;
	
	public void Update()
	{
		if (renderer.isVisible && RayCastSun8.hitStatus1 == 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			RiotPiece1B = 1;
		}
		if (renderer.isVisible && RiotPiece1B == 1 && Input.GetKeyDown(KeyCode.Mouse0))
		{
			RiotPiece1C = 1 + RiotPiece1C;
			print("Riot1C");
			// RiotPiece1C is incremented before indexing, so the first click shows element 1, not
			// element 0.
			renderer.material.mainTexture = anotherTexture5[RuntimeServices.NormalizeArrayIndex(anotherTexture5, RiotPiece1C)];
		}
		// Runs every frame after the click step. On the sixth click, element 6 is assigned and
		// then replaced by anotherTexture3 in the same frame.
		if (RiotPiece1C > 5)
		{
			renderer.material.mainTexture = anotherTexture3;
			RiotPiece1 = 1;
		}
		else if (RiotPiece1C > 7)
		{
			RiotPiece1 = 2;
		}
	}
	
	public void Main()
	{
	}
}
