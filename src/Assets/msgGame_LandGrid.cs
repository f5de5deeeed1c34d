/*
 * Shows a text label and the photoGrid_landCamera_2 picture once a collider enters this object's
 * trigger. It hides them when a P key event reaches OnGUI. The showMessage flag carries the state
 * from the trigger callback to the GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class msgGame_LandGrid : MonoBehaviour
{
	public Texture2D photoGrid_landCamera_2;
	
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
			// Scales GUI coordinates from a 1920 by 1200 layout to the real screen. On a 960 by
			// 600 screen the factor is 0.5, so the 1570 by 726 picture covers 785 by 363 pixels.
			GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1f));
			GUI.Label(new Rect(Screen.width / 3, 110f, 1570f, 726f), photoGrid_landCamera_2);
		}
		if (Event.current.Equals(Event.KeyboardEvent("p")))
		{
			showMessage = false;
		}
	}
	
	public void OnTriggerEnter()
	{
		showMessage = true;
	}
	
	public void Main()
	{
		if (Input.anyKeyDown)
		{
			showMessage = false;
		}
	}
}
