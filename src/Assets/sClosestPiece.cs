/*
 * Each frame finds the object tagged RiotPolice that is nearest to this one, and prints a message
 * when that object is named sPoliceRiotPiece2.
 */
using System;
using UnityEngine;

[Serializable]
public class sClosestPiece : MonoBehaviour
{
	public void Update()
	{
		GameObject closest = FindClosestEnemy();
		if (closest != null)
		{
			if (closest.name == "sPoliceRiotPiece2")
			{
				print("Riot!");
			}
		}
	}
	
	public GameObject FindClosestEnemy()
	{
		GameObject[] array = GameObject.FindGameObjectsWithTag("RiotPolice");
		// Starting at infinity lets the first tagged object win the first comparison. With no
		// tagged objects the loop never runs and null is returned, which Update checks for.
		float num = float.PositiveInfinity;
		Vector3 position = transform.position;
		Vector3 vector;
		float sqrMagnitude;
		GameObject result = default(GameObject);
		int num2 = 0;
		GameObject[] array2 = array;
		for (int length = array2.Length; num2 < length; num2 = checked(num2 + 1))
		{
			vector = array2[num2].transform.position - position;
			// Squared distance keeps the same ordering as true distance without a square root.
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
	}
}
