/*
 * Swaps this object's texture through stages set by shared static flags: a RayCastSun8.hitStatus4
 * hit while visible shows anotherTexture4 and arms clicks, each left click steps through
 * anotherTexture5, and past five clicks it shows anotherTexture3 and raises RiotPiece4.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class sPoliceRiotPiece4_high : MonoBehaviour
{
	// Public variables
	public Texture2D anotherTexture3;
	public Texture2D anotherTexture4;
	public Texture2D[] anotherTexture5;

	// Static variables
	public static int RiotPiece4 = 0;
	/// <summary>
	/// Statics are shared by every instance, so any armed piece counts clicks.
	/// </summary>
	public static int RiotPiece4B = 0;
	public static int RiotPiece4C = 0;

	// Update is called once per frame
	public void Update()
	{
		if (renderer.isVisible && RayCastSun8.hitStatus4 == 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			RiotPiece4B = 1;
		}
		if (renderer.isVisible && RiotPiece4B == 1 && Input.GetKeyDown(KeyCode.Mouse0))
		{
			// The count goes from 0 to 1 before indexing, so the first click shows element 1.
			RiotPiece4C = 1 + RiotPiece4C;
			print("Riot4C");
			renderer.material.mainTexture = anotherTexture5[RuntimeServices.NormalizeArrayIndex(anotherTexture5, RiotPiece4C)];
		}
		// Checked last, so from the sixth click anotherTexture3 wins each frame.
		if (RiotPiece4C > 5)
		{
			renderer.material.mainTexture = anotherTexture3;
			RiotPiece4 = 1;
		}
	}

	public void Main()
	{
	}
}
