/*
 * Swaps this object's texture through stages set by shared static flags: a RayCastSun8.hitStatusA
 * hit while visible shows anotherTexture4 and arms clicks, each left click steps through
 * anotherTexture5, and past five clicks it shows anotherTexture3 and raises ProtestorA.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class sProtestorPieceA_high : MonoBehaviour
{
	// Public variables
	public Texture2D anotherTexture3;
	public Texture2D anotherTexture4;
	public Texture2D[] anotherTexture5;

	// Static variables
	public static int ProtestorA = 0;
	/// <summary>
	/// Statics are shared by every instance, so any armed piece counts clicks.
	/// </summary>
	public static int ProtestorA2 = 0;
	public static int ProtestorA3 = 0;

	// Update is called once per frame
	public void Update()
	{
		if (renderer.isVisible && RayCastSun8.hitStatusA == 1)
		{
			renderer.material.mainTexture = anotherTexture4;
			ProtestorA2 = 1;
		}
		if (renderer.isVisible && ProtestorA2 == 1 && Input.GetKeyDown(KeyCode.Mouse0))
		{
			// The count goes from 0 to 1 before indexing, so the first click shows element 1.
			ProtestorA3 = 1 + ProtestorA3;
			print("ProtestorA3");
			renderer.material.mainTexture = anotherTexture5[RuntimeServices.NormalizeArrayIndex(anotherTexture5, ProtestorA3)];
		}
		// Checked last, so from the sixth click anotherTexture3 wins each frame.
		if (ProtestorA3 > 5)
		{
			renderer.material.mainTexture = anotherTexture3;
			ProtestorA = 1;
		}
	}

	public void Main()
	{
	}
}
