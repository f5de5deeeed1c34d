/*
 * Shows a text label and the digCam texture after a collider enters this object's trigger, and
 * hides them on the next key press detected in Update.
 */
using System;
using UnityEngine;

[Serializable]
public class PhotoMessageOverlay : MonoBehaviour
{
	public Texture2D digCam;
	
	public float nativeHorizontalResolution = 1920f;
	
	public float nativeVerticalResolution = 1200f;
	
	public bool showMessage;
	
	public Rect someRect;
	
	public string someMessage;
	
	public void OnGUI()
	{
		if (showMessage)
		{
			GUI.Label(someRect, someMessage);
			GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1f));
			// On a 1920-wide screen, x is 960 and the scale is 1, so the texture starts at
			// mid-screen.
			GUI.Label(new Rect(Screen.width - Screen.width / 2, 1110f, 570f, 226f), digCam);
		}
	}
	
	public void OnTriggerEnter()
	{
		showMessage = true;
	}
	
	public void Update()
	{
		if (Input.anyKeyDown)
		{
			showMessage = false;
		}
	}
}
