using System;
using UnityEngine;

[Serializable]
public class sPoliceRiotPiece2_high : MonoBehaviour
{
	public Texture2D anotherTexture3;
	
	public Texture2D anotherTexture4;
	
	public static int RiotPiece2 = 0;
	
	public void Update()
	{
		bool flag = true;
		if (renderer.isVisible == flag && sClosestPiece1.PoliceRiotPiece2 == 1)
		{
			renderer.material.mainTexture = anotherTexture3;
			RiotPiece2 = 0;
		}
		if (renderer.isVisible == flag && RayCastSun8.hitStatus2 == 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			RiotPiece2 = 1;
		}
		if (!(renderer.isVisible == flag) && !(sClosestPiece1.PoliceRiotPiece2 == 1))
		{
			renderer.material.mainTexture = anotherTexture4;
			RiotPiece2 = 0;
		}
	}
	
	public void Main()
	{
	}
}
