/*
 * Draws the digCam texture on every GUI pass, using a 1920 by 1200 layout scaled to the current
 * screen.
 */
using System;
using UnityEngine;

[Serializable]
public class DigCamDisplay : MonoBehaviour
{
	public Texture2D digCam;
	
	public float nativeHorizontalResolution = 1920f;
	
	public float nativeVerticalResolution = 1200f;
	
	public void OnGUI()
	{
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1f));
		// x is half the real screen width and is then scaled again by the matrix. On a 960-wide
		// screen that is 480 times 0.5, or 240.
		GUI.Label(new Rect(Screen.width - Screen.width / 2, 1110f, 570f, 226f), digCam);
	}
	
	public void Main()
	{
	}
}
