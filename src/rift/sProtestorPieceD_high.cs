/*
 * Sets ProtestorD from what this visible object shows: sClosestPiece1.ProtestorPieceD shows
 * anotherTexture3 and clears it, and a hitStatusD hit shows anotherTexture4 and sets it.
 */
using System;
using UnityEngine;

[Serializable]
public class sProtestorPieceD_high : MonoBehaviour
{
	// Public variables
	public Texture2D anotherTexture3;
	public Texture2D anotherTexture4;
	public Texture2D anotherTexture5;

	// Static variables
	public static int ProtestorD = 0;

	// Update is called once per frame
	public void Update()
	{
		if (renderer.isVisible && sClosestPiece1.ProtestorPieceD == 1)
		{
			renderer.material.mainTexture = anotherTexture3;
			ProtestorD = 0;
		}
		// Runs second, so when both hold, anotherTexture4 and 1 win; nothing clears the flag while
		// unseen.
		if (renderer.isVisible && RayCastSun8.hitStatusD == 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			ProtestorD = 1;
		}
	}

	public void Main()
	{
	}
}
