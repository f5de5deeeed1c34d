/*
 * Draws a full-screen poster and one button, scaled from a 1920x1200 layout. Clicking the button
 * replaces its texture with start2Button. Later clicks only assign the same texture again.
 */
using UnityEngine;

[System.Serializable]
public class ButtonSwapScreen : MonoBehaviour {
	
	public Texture2D startPoster;
	public float nativeHorizontalResolution = 1920.0f;
	public float nativeVerticalResolution = 1200.0f;
	
	public GUISkin mSpacePhoto;
	
	public Texture2D startButton;
	
	public Texture2D start2Button;
	
	public int tempButtonWidth;
	public int tempButtonHeight;
	public int tempButtonWidth2;
	public int tempButtonHeight2;
	
	/// <summary>
	/// Sets both button sizes. OnGUI reads only the first pair.
	/// </summary>
	public void Main () {
	
tempButtonWidth = 610;
tempButtonHeight = 364;		
tempButtonWidth2 = 810;
tempButtonHeight2 = 484;		
	
	}
	
	public void OnGUI () {

GUI.matrix = Matrix4x4 . TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3 (Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));
	
		GUI.skin = mSpacePhoto;
		
		GUI.Label(new Rect((0), 0, 1920, 1200), startPoster);
		
		// At 1920x1200, the button's top-left is (860, 525): Screen.width/2-100 = 860 and
		// Screen.height/3+125 = 525.
		if (GUI.Button (new Rect(Screen.width/2-100, Screen.height/3+125, tempButtonWidth, tempButtonHeight), startButton)){
			
			startButton = start2Button;
		}
		
	}
		
		
}
