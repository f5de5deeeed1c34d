using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class sPoliceRiotPiece4_high : MonoBehaviour
{
	// Public variables
	public Texture2D anotherTexture3;
	public Texture2D anotherTexture4;
	public Texture2D[] anotherTexture5;

	// Static variables
	public static int RiotPiece4 = 0;
	public static int RiotPiece4B = 0;
	public static int RiotPiece4C = 0;

	// Update is called once per frame
	public void Update()
	{
		bool visibleOnCamera = true;
		if (((Renderer) GetComponent("Renderer")).isVisible == visibleOnCamera && RayCastSun8.hitStatus4 == 1)
		{
			((Renderer) GetComponent("Renderer")).material.mainTexture = anotherTexture4;
			RiotPiece4B = 1;
		}
		if (((Renderer) GetComponent("Renderer")).isVisible == visibleOnCamera && RiotPiece4B == 1 && Input.GetKeyDown(KeyCode.Mouse0))
		{
			RiotPiece4C = checked(1 + RiotPiece4C);
			print("Riot4C");
			((Renderer) GetComponent("Renderer")).material.mainTexture = anotherTexture5[RuntimeServices.NormalizeArrayIndex(anotherTexture5, RiotPiece4C)];
		}
		if (RiotPiece4C > 5)
		{
			((Renderer) GetComponent("Renderer")).material.mainTexture = anotherTexture3;
			RiotPiece4 = 1;
		}
	}

	public void Main()
	{
	}

	public sPoliceRiotPiece4_high()
	{
	}
}
