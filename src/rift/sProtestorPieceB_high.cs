/*
 * Sets ProtestorB from what this object shows: sClosestPiece1.ProtestorPieceB shows
 * anotherTexture3 and clears it, and a hitStatusB hit shows anotherTexture4 and sets it.
 */
using System;
using UnityEngine;

[Serializable]
public class sProtestorPieceB_high : MonoBehaviour
{
	// Public variables
	public Texture2D anotherTexture3;
	public Texture2D anotherTexture4;

	// Static variables
	public static int ProtestorB = 0;

	// Update is called once per frame
	public void Update()
	{
		if (renderer.isVisible && sClosestPiece1.ProtestorPieceB == 1)
		{
			renderer.material.mainTexture = anotherTexture3;
			ProtestorB = 0;
		}
		// Runs second, so when both hold, anotherTexture4 and 1 win.
		if (renderer.isVisible && RayCastSun8.hitStatusB == 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			ProtestorB = 1;
		}
		// While unseen, the flag clears unless ProtestorPieceB is 1.
		if (!renderer.isVisible && sClosestPiece1.ProtestorPieceB != 1)
		{
			ProtestorB = 0;
		}
	}

	public void Main()
	{
	}
}
