/*
 * Shows a scaled full-screen poster with one button that loads the "Jay7-BupdatedLamp" scene when
 * clicked.
 */
using UnityEngine;

[System.Serializable]
public class LampIntroScreen : MonoBehaviour {
	
	public Texture2D startPoster;
	public float nativeHorizontalResolution = 1920.0f;
	public float nativeVerticalResolution = 1200.0f;
	
	public GUISkin mSpacePhoto;
	
	public Texture2D startButton;
	
	public void OnGUI () {

GUI.matrix = Matrix4x4 . TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3 (Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));
	
		GUI.skin = mSpacePhoto;
		
		GUI.Label(new Rect((0), 0, 1920, 1200), startPoster);
		
		// The position comes from the real screen size using integer division. At 1920x1200, the
		// button's top-left is (1135, 1365).
		if (GUI.Button (new Rect(Screen.width/2+175, Screen.height/2+765, 200, 100), startButton)){
			
			Application.LoadLevel ("Jay7-BupdatedLamp");
		}
		
		}
		
		
}
