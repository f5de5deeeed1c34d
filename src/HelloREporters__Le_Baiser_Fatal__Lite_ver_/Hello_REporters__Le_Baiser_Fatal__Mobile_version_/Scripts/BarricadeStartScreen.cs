/*
 * Start screen with a two-step button, drawn from a 1920x1200 layout scaled to the real screen.
 * The first click swaps the button texture to start2Button. A click on the swapped button sets
 * loadBarricade, and the next Update loads the "aRiot_27" scene.
 */
using UnityEngine;

[System.Serializable]
public class BarricadeStartScreen : MonoBehaviour {
	

public Texture2D startPoster;
	public float nativeHorizontalResolution = 1920.0f;
	public float nativeVerticalResolution = 1200.0f;
	
	public int loadBarricade = 0;
	public int tempButtonWidth;
	public int tempButtonHeight;
	
	public GUISkin mSpacePhoto;
	
	public Texture2D startButton;
	
	public Texture2D start2Button;

	
public void Update () {
		
		if (loadBarricade == 1){
			Application.LoadLevel ("aRiot_27");
		}
		
			}
			
		
	/// <summary>
	/// Sets the button size that OnGUI reads. Until this runs, OnGUI uses the fields' serialized
	/// values.
	/// </summary>
	public void Main () {
	
tempButtonWidth = 610;
tempButtonHeight = 364;		
	
	}
	
	
	public void OnGUI () {

// The scale maps native 1920x1200 coordinates onto the screen. For a 960x600 screen, both factors
// are 0.5.
GUI.matrix = Matrix4x4 . TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3 (Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));


		GUI.skin = mSpacePhoto;
		
		GUI.Label(new Rect((0), 0, 1920, 1200), startPoster);

		// Once startButton has been swapped, the equality short-circuits and the first button is
		// no longer drawn. If both textures are unassigned, they compare equal from the start and
		// only the second button appears.
		if (startButton == start2Button || GUI.Button (new Rect(Screen.width/2-100, Screen.height/3+125, tempButtonWidth, tempButtonHeight), startButton)){
			
			startButton = start2Button;
			
			if (GUI.Button (new Rect(Screen.width/2-100, Screen.height/3+125, tempButtonWidth, tempButtonHeight), start2Button)){
			
			loadBarricade = 1;
			
			}
		}
	}
	
	
}
