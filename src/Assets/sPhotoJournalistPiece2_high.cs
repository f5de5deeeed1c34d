/*
 * Chooses this piece's texture from the PhotoJournalistPieceX flag and its visibility. It sets
 * JournalPiece2 to 1 only while the piece is visible and the flag is not 1.
 */
using System;
using UnityEngine;

[Serializable]
public class sPhotoJournalistPiece2_high : MonoBehaviour
{
	public Texture2D anotherTexture3;
	
	public Texture2D anotherTexture4;
	
	public static int JournalPiece2 = 0;
	
	public void Update()
	{
		if (renderer.isVisible && sClosestPiece1.PhotoJournalistPieceX == 1)
		{
			renderer.material.mainTexture = anotherTexture3;
			JournalPiece2 = 0;
		}
		if (renderer.isVisible && sClosestPiece1.PhotoJournalistPieceX != 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			JournalPiece2 = 1;
		}
		// Hidden with the flag at 1 matches no branch, so the texture and JournalPiece2 stay as
		// they were.
		if (!renderer.isVisible && sClosestPiece1.PhotoJournalistPieceX != 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			JournalPiece2 = 0;
		}
	}
	
	public void Main()
	{
	}
}
