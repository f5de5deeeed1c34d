/*
 * Sets ProtestorC from what this object shows: sClosestPiece1.ProtestorPieceC shows
 * anotherTexture3 and clears it, and a hitStatusC hit shows anotherTexture4 and sets it.
 */
using System;
using UnityEngine;

[Serializable]
public class sProtestorPieceC_high : MonoBehaviour
{
	// Public variables
	public Texture2D anotherTexture3;
	public Texture2D anotherTexture4;

	// Static variables
	public static int ProtestorC = 0;

	// Update is called once per frame
	public void Update()
	{
		if (renderer.isVisible && sClosestPiece1.ProtestorPieceC == 1)
		{
			renderer.material.mainTexture = anotherTexture3;
			ProtestorC = 0;
		}
		// Runs second, so when both hold, anotherTexture4 and 1 win.
		if (renderer.isVisible && RayCastSun8.hitStatusC == 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			ProtestorC = 1;
		}
		// While unseen, the flag clears unless ProtestorPieceC is 1.
		if (!renderer.isVisible && sClosestPiece1.ProtestorPieceC != 1)
		{
			ProtestorC = 0;
		}
	}

	public void Main()
	{
	}
}
