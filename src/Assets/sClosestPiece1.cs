/*
 * Tracks which object is nearest to this one in each of three tagged groups: RiotPolice,
 * StudentProtestorY and PhotoJournalist. It publishes the result through static ints that the
 * piece scripts read. Update counts left mouse clicks into camClick, then runs a nearest search
 * and a flag pass for each group in turn. In a flag pass, a piece whose name matches the nearest
 * object gets 2 and the other three in its group get 1. Later blocks in a pass can overwrite
 * earlier ones.
 */
using System;
using UnityEngine;

[Serializable]
public class sClosestPiece1 : MonoBehaviour
{
	/// <summary>
	/// Flag for the piece named sPoliceRiotPiece1: 2 while it is the nearest RiotPolice object, 1
	/// after any pass where it is not, and 0 before the first pass. The next three fields follow
	/// the same scheme for pieces 2 to 4.
	/// </summary>
	public static int PoliceRiotPiece1;
	
	public static int PoliceRiotPiece2;
	
	public static int PoliceRiotPiece3;
	
	public static int PoliceRiotPiece4;
	
	/// <summary>
	/// Same scheme for StudentProtestorY objects, set by pFindClosestEnemy2 from the names
	/// sProtestorPieceA to sProtestorPieceD.
	/// </summary>
	public static int ProtestorPieceA;
	
	public static int ProtestorPieceB;
	
	public static int ProtestorPieceC;
	
	public static int ProtestorPieceD;
	
	/// <summary>
	/// Same scheme for PhotoJournalist objects; W, X, Y and Z match the names
	/// sPhotoJournalistPiece1 to sPhotoJournalistPiece4.
	/// </summary>
	public static int PhotoJournalistPieceW;
	
	public static int PhotoJournalistPieceX;
	
	public static int PhotoJournalistPieceY;
	
	public static int PhotoJournalistPieceZ;
	
	/// <summary>
	/// Count of left mouse presses. sPoliceForward1 reads it and sets it back to 0 when it reaches
	/// 10.
	/// </summary>
	public static int camClick;
	
	public static int policeRiotPieceCount;
	
	public void Update()
	{
		if (Input.GetKeyDown(KeyCode.Mouse0))
		{
			camClick = camClick + 1;
		}
		// Each flag pass below makes its own search calls, so every pass works from a fresh tag
		// lookup.
		FindClosestEnemy();
		pFindClosestEnemy();
		FindClosestEnemy2();
		pFindClosestEnemy2();
		FindClosestEnemy3();
		pFindClosestEnemy3();
	}
	
	/// <summary>
	/// Reads .name straight from the search result, so at least one RiotPolice object must exist.
	/// Each condition repeats the full tag search.
	/// </summary>
	public void pFindClosestEnemy()
	{
		if (FindClosestEnemy().name == "sPoliceRiotPiece1")
		{
			PoliceRiotPiece1 = 2;
			PoliceRiotPiece2 = 1;
			PoliceRiotPiece3 = 1;
			PoliceRiotPiece4 = 1;
		}
		else if (FindClosestEnemy().name != "sPoliceRiotPiece1")
		{
			PoliceRiotPiece1 = 1;
		}
		if (FindClosestEnemy().name == "sPoliceRiotPiece2")
		{
			PoliceRiotPiece2 = 2;
			PoliceRiotPiece1 = 1;
			PoliceRiotPiece3 = 1;
			PoliceRiotPiece4 = 1;
		}
		else if (FindClosestEnemy().name != "sPoliceRiotPiece2")
		{
			PoliceRiotPiece2 = 1;
		}
		if (FindClosestEnemy().name == "sPoliceRiotPiece3")
		{
			PoliceRiotPiece3 = 2;
			PoliceRiotPiece1 = 1;
			PoliceRiotPiece2 = 1;
			PoliceRiotPiece4 = 1;
		}
		else if (FindClosestEnemy().name != "sPoliceRiotPiece3")
		{
			PoliceRiotPiece3 = 1;
		}
		if (FindClosestEnemy().name == "sPoliceRiotPiece4")
		{
			PoliceRiotPiece4 = 2;
			PoliceRiotPiece1 = 1;
			PoliceRiotPiece2 = 1;
			PoliceRiotPiece3 = 1;
		}
		else if (FindClosestEnemy().name != "sPoliceRiotPiece4")
		{
			PoliceRiotPiece4 = 1;
		}
	}
	
	public void pFindClosestEnemy2()
	{
		if (FindClosestEnemy2().name == "sProtestorPieceA")
		{
			ProtestorPieceA = 2;
			ProtestorPieceB = 1;
			ProtestorPieceC = 1;
			ProtestorPieceD = 1;
		}
		else if (FindClosestEnemy2().name != "sProtestorPieceA")
		{
			ProtestorPieceA = 1;
		}
		// This block has no else branch, so ProtestorPieceB keeps its previous value when the
		// nearest object matches none of the four names.
		if (FindClosestEnemy2().name == "sProtestorPieceB")
		{
			ProtestorPieceB = 2;
			ProtestorPieceA = 1;
			ProtestorPieceC = 1;
			ProtestorPieceD = 1;
		}
		if (FindClosestEnemy2().name == "sProtestorPieceC")
		{
			ProtestorPieceC = 2;
			ProtestorPieceA = 1;
			ProtestorPieceB = 1;
			ProtestorPieceD = 1;
		}
		else if (FindClosestEnemy2().name != "sProtestorPieceC")
		{
			ProtestorPieceC = 1;
		}
		if (FindClosestEnemy2().name == "sProtestorPieceD")
		{
			ProtestorPieceD = 2;
			ProtestorPieceA = 1;
			ProtestorPieceB = 1;
			ProtestorPieceC = 1;
		}
		else if (FindClosestEnemy2().name != "sProtestorPieceD")
		{
			ProtestorPieceD = 1;
		}
	}
	
	public void pFindClosestEnemy3()
	{
		// The numbered names map to the lettered flags: piece 1 to W, 2 to X, 3 to Y and 4 to Z.
		if (FindClosestEnemy3().name == "sPhotoJournalistPiece1")
		{
			PhotoJournalistPieceW = 2;
			PhotoJournalistPieceX = 1;
			PhotoJournalistPieceY = 1;
			PhotoJournalistPieceZ = 1;
		}
		else if (FindClosestEnemy3().name != "sPhotoJournalistPiece1")
		{
			PhotoJournalistPieceW = 1;
		}
		if (FindClosestEnemy3().name == "sPhotoJournalistPiece2")
		{
			PhotoJournalistPieceX = 2;
			PhotoJournalistPieceW = 1;
			PhotoJournalistPieceY = 1;
			PhotoJournalistPieceZ = 1;
		}
		else if (FindClosestEnemy3().name != "sPhotoJournalistPiece2")
		{
			PhotoJournalistPieceX = 1;
		}
		if (FindClosestEnemy3().name == "sPhotoJournalistPiece3")
		{
			PhotoJournalistPieceY = 2;
			PhotoJournalistPieceW = 1;
			PhotoJournalistPieceX = 1;
			PhotoJournalistPieceZ = 1;
		}
		else if (FindClosestEnemy3().name != "sPhotoJournalistPiece3")
		{
			PhotoJournalistPieceY = 1;
		}
		if (FindClosestEnemy3().name == "sPhotoJournalistPiece4")
		{
			PhotoJournalistPieceZ = 2;
			PhotoJournalistPieceW = 1;
			PhotoJournalistPieceX = 1;
			PhotoJournalistPieceY = 1;
		}
		else if (FindClosestEnemy3().name != "sPhotoJournalistPiece4")
		{
			PhotoJournalistPieceZ = 1;
		}
	}
	
	/// <summary>
	/// Linear scan over every PhotoJournalist-tagged object that keeps the smallest squared
	/// distance. The strict less-than means a tie keeps the earlier object in the array. An empty
	/// set returns null.
	/// </summary>
	public GameObject FindClosestEnemy3()
	{
		GameObject[] array = default(GameObject[]);
		array = GameObject.FindGameObjectsWithTag("PhotoJournalist");
		GameObject result = default(GameObject);
		float num = float.PositiveInfinity;
		Vector3 position = transform.position;
		Vector3 vector;
		float sqrMagnitude;
		int num2 = 0;
		GameObject[] array2 = array;
		for (int length = array2.Length; num2 < length; num2 = checked(num2 + 1))
		{
			vector = array2[num2].transform.position - position;
			sqrMagnitude = vector.sqrMagnitude;
			if (sqrMagnitude < num)
			{
				result = array2[num2];
				num = sqrMagnitude;
			}
		}
		return result;
	}
	
	/// <summary>
	/// Same scan as FindClosestEnemy3, over StudentProtestorY objects; it feeds pFindClosestEnemy2.
	/// </summary>
	public GameObject FindClosestEnemy2()
	{
		GameObject[] array = default(GameObject[]);
		array = GameObject.FindGameObjectsWithTag("StudentProtestorY");
		GameObject result = default(GameObject);
		float num = float.PositiveInfinity;
		Vector3 position = transform.position;
		Vector3 vector;
		float sqrMagnitude;
		int num2 = 0;
		GameObject[] array2 = array;
		for (int length = array2.Length; num2 < length; num2 = checked(num2 + 1))
		{
			vector = array2[num2].transform.position - position;
			sqrMagnitude = vector.sqrMagnitude;
			if (sqrMagnitude < num)
			{
				result = array2[num2];
				num = sqrMagnitude;
			}
		}
		return result;
	}
	
	/// <summary>
	/// Same scan over RiotPolice objects; it feeds pFindClosestEnemy.
	/// </summary>
	public GameObject FindClosestEnemy()
	{
		GameObject[] array = default(GameObject[]);
		array = GameObject.FindGameObjectsWithTag("RiotPolice");
		GameObject result = default(GameObject);
		float num = float.PositiveInfinity;
		Vector3 position = transform.position;
		Vector3 vector;
		float sqrMagnitude;
		int num2 = 0;
		GameObject[] array2 = array;
		for (int length = array2.Length; num2 < length; num2 = checked(num2 + 1))
		{
			vector = array2[num2].transform.position - position;
			sqrMagnitude = vector.sqrMagnitude;
			if (sqrMagnitude < num)
			{
				result = array2[num2];
				num = sqrMagnitude;
			}
		}
		return result;
	}
	
	public void Main()
	{
		FindClosestEnemy();
		// Sums the RiotPiece statics of the four police piece scripts. With RiotPiece1 and
		// RiotPiece3 at 1 and the other two at 0, the count is 2.
		policeRiotPieceCount = sPoliceRiotPiece1_high.RiotPiece1 + sPoliceRiotPiece2_high.RiotPiece2 + sPoliceRiotPiece3_high.RiotPiece3 + sPoliceRiotPiece4_high.RiotPiece4;
	}
}
