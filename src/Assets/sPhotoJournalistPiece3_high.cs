/*
 * Picks between two textures from the PhotoJournalistPieceY flag and visibility. anotherTexture3
 * is used when visible with the flag at 1, and anotherTexture4 whenever the flag is anything else.
 */
using System;
using UnityEngine;

[Serializable]
public class sPhotoJournalistPiece3_high : MonoBehaviour
{
	public Texture2D anotherTexture3;
	
	public Texture2D anotherTexture4;
	
	public static int JournalPiece3 = 0;
	
	public void Update()
	{
		if (renderer.isVisible && sClosestPiece1.PhotoJournalistPieceY == 1)
		{
			renderer.material.mainTexture = anotherTexture3;
		}
		if (renderer.isVisible && sClosestPiece1.PhotoJournalistPieceY != 1)
		{
			renderer.material.mainTexture = anotherTexture4;
		}
		// Hidden with the flag at 1 matches no branch, so the texture stays unchanged.
		if (!renderer.isVisible && sClosestPiece1.PhotoJournalistPieceY != 1)
		{
			renderer.material.mainTexture = anotherTexture4;
		}
	}
	
	public void Main()
	{
	}
}
