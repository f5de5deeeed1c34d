/*
 * Chooses this piece's texture from the PhotoJournalistPieceZ flag and its visibility. It sets
 * JournalPiece4 to 1 only while the piece is visible and the flag is not 1.
 */
using System;
using UnityEngine;

[Serializable]
public class sPhotoJournalistPiece4_high : MonoBehaviour
{
	public Texture2D anotherTexture3;
	
	public Texture2D anotherTexture4;
	
	public static int JournalPiece4 = 0;
	
	public void Update()
	{
		if (renderer.isVisible && sClosestPiece1.PhotoJournalistPieceZ == 1)
		{
			renderer.material.mainTexture = anotherTexture3;
			JournalPiece4 = 0;
		}
		if (renderer.isVisible && sClosestPiece1.PhotoJournalistPieceZ != 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			JournalPiece4 = 1;
		}
		// Hidden with the flag at 1 matches no branch, so the texture and JournalPiece4 keep their
		// values.
		if (!renderer.isVisible && sClosestPiece1.PhotoJournalistPieceZ != 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			JournalPiece4 = 0;
		}
	}
	
	public void Main()
	{
	}
}
