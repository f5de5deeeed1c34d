/*
 * Swaps this piece's texture based on the PhotoJournalistPieceW flag from sClosestPiece1 and on
 * whether any camera renders it. It publishes the outcome in JournalPiece1.
 */
using System;
using UnityEngine;

[Serializable]
public class sPhotoJournalistPiece1_high : MonoBehaviour
{
	public Texture2D anotherTexture3;
	
	public Texture2D anotherTexture4;
	
	public Texture2D anotherTexture5;
	
	public static int JournalPiece1 = 0;
	
	public void Update()
	{
		if (renderer.isVisible && sClosestPiece1.PhotoJournalistPieceW == 1)
		{
			renderer.material.mainTexture = anotherTexture3;
			JournalPiece1 = 0;
		}
		// A flag that is not 1 covers both the initial 0 and the nearest value 2. This is the only
		// case that sets JournalPiece1 to 1.
		if (renderer.isVisible && sClosestPiece1.PhotoJournalistPieceW != 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			JournalPiece1 = 1;
		}
		// When the piece is hidden and the flag is 1, no branch runs, so the texture and
		// JournalPiece1 keep their last values.
		if (!renderer.isVisible && sClosestPiece1.PhotoJournalistPieceW != 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			JournalPiece1 = 0;
		}
	}
	
	public void Main()
	{
	}
}
