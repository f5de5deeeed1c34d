/*
 * Shows one texture from the Icon array inside a GUI window, and moves to the next entry each time
 * Return is pressed.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class IconCycler : MonoBehaviour
{
	public int IconInt = 1;
	
	public Texture2D[] Icon;
	
	public int iconCount;
	
	public Rect windowRect = new Rect(1048f, 0, 392f, 315f);
	
	/// <summary>
	/// This layout is 1440 by 900, unlike the 1920 by 1200 used by the other overlays.
	/// </summary>
	public float nativeHorizontalResolution = 1440f;
	
	public float nativeVerticalResolution = 900f;
	
	public void Update()
	{
		if (Input.GetKeyDown(KeyCode.Return))
		{
			iconCount = iconCount + 1;
		}
	}
	
	public void OnGUI()
	{
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1f));
		// GUI.Window returns the window's rectangle, which is stored back so it persists between
		// frames.
		windowRect = GUI.Window(0, windowRect, WindowFunction, string.Empty);
	}
	
	public void WindowFunction(int windowID)
	{
		// iconCount starts at 0, so successive Return presses show Icon[0], Icon[1] and so on.
		GUI.Label(new Rect(0, 0, 392f, 758f), Icon[RuntimeServices.NormalizeArrayIndex(Icon, iconCount)]);
	}
	
	public void Main()
	{
	}
}
