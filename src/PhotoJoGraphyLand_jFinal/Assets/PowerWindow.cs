/*
 * Draws a window titled Power with the mSpacePhoto skin, in a 1920 by 1200 layout scaled to the
 * screen. The window holds the first Battery texture and a welcome line.
 */
using System;
using UnityEngine;

[Serializable]
public class PowerWindow : MonoBehaviour
{
	public Rect windowRect1 = new Rect(1200f, 990f, 204f, 204f);
	
	public float nativeHorizontalResolution = 1920f;
	
	public float nativeVerticalResolution = 1200f;
	
	public Texture2D startDisplay;
	
	public GUISkin mSpacePhoto;
	
	public int BatteryInt;
	
	public Texture2D[] Battery;
	
	public void OnGUI()
	{
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1f));
		// The skin is assigned before GUI.Window, so the window and its contents are drawn with
		// mSpacePhoto.
		GUI.skin = mSpacePhoto;
		// The returned rectangle is stored back so the window keeps its position between frames.
		windowRect1 = GUI.Window(0, windowRect1, WindowFunction, "Power");
	}
	
	public void WindowFunction(int windowID)
	{
		// Label positions here are relative to the window, 50 pixels below its top edge.
		GUI.Label(new Rect(0, 50, 50, 50), Battery[0]);
	 	GUI.Label(new Rect(0, 50, 0, 50), "Welcome to the Lower East Side of the Galay kid !");
	}
	
	public void Main()
	{
	}
}
