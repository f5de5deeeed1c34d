/*
 * Runs a click-through intro. It shows three start buttons in turn, then two hover panels that
 * count left clicks, and finally waits for a click that loads "aRiot_27". buttonSelect holds the
 * step (0 to 4), and buttonSelect2 picks which panel belongs to step 3. buttonSelect4 and
 * buttonSelect5 count clicks, and buttonSelect6 is the flag Update watches. The step checks are
 * plain ifs, so a change made in one block is seen by the blocks after it in the same OnGUI pass.
 */
using UnityEngine;
 



[System.Serializable]
public class Start3 : MonoBehaviour {
	
public int loadBarricade = 0;
public int loadBarricade2 = 0;
/// <summary>
/// Cached from GUI.tooltip on each Repaint, so a panel appears only while the pointer is over a
/// control with a tooltip. Each panel carries the same tooltip, which keeps it open while it is
/// hovered.
/// </summary>
private bool tooltipActive = false;

	public Texture2D startPoster;
	public int posterIndex;
	public int buttonSelect;
	public int buttonSelect2 = 0;
	public int buttonSelect4 = 0;
	public int buttonSelect5 = 0;
	public int buttonSelect6 = 0;
	
	

	public Texture2D missionsButton;
	public Texture2D cameraButton;
	public Texture2D statusButton;
	public Texture2D startButton;
	public Texture2D start2Button;
	public Texture2D start3Button;
	public Texture2D start4Button;
	public Texture2D start5Button;
	public Texture2D start6Button;
	
	public float nativeHorizontalResolution = 1920.0f;
	public float nativeVerticalResolution = 1200.0f;
	
	
	
	public GUISkin mSpacePhoto;
	
	public Texture2D enterButton;
	public void Update () {
		
		
		// Update runs before OnGUI within a frame, so the click that sets buttonSelect6 does not
		// load the scene. The next left click does.
		if (Input.GetKeyDown(KeyCode.Mouse0) && buttonSelect6 == 1){ 
			Application.LoadLevel ("aRiot_27");
		}
		
			}
	
	
	public void OnGUI () {

GUI.matrix = Matrix4x4 . TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3 (Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));


		GUI.skin = mSpacePhoto;
		
		GUI.Label(new Rect((0), 0, 1920, 1200), startPoster);
		
		if (buttonSelect == 0){
		GUI.skin = mSpacePhoto;
		if (GUI.Button (new Rect(Screen.width/2-100, Screen.height/3-125, 610, 364), startButton)){
			posterIndex =1;
			
			buttonSelect = 1;
		}
		}
		
		if (buttonSelect == 1){
		
		GUI.skin = mSpacePhoto;
		if (GUI.Button (new Rect(Screen.width/2-100, Screen.height/3-125, 810, 484), start2Button)){
			posterIndex =2;
			
			buttonSelect = 2;
		}
		}
		
		
		if (buttonSelect == 2){
		
		GUI.skin = mSpacePhoto;
		if (GUI.Button (new Rect(Screen.width/2-100, Screen.height/3-125, 810, 484), start3Button)){
			
			posterIndex =3;
			
			buttonSelect = 3;
		}
		}
		
		if (buttonSelect == 3 && buttonSelect2 == 0){
			
			GUI.Button (new Rect(Screen.width/2+75,Screen.height/2, 100, 100), new GUIContent( "Box", "this box has a tooltip"));
			
			if ( tooltipActive ) {
				
				
				
				GUI.Button (new Rect(Screen.width/2-270,Screen.height/8-100, 956, 764), new GUIContent( start4Button, "this box has a tooltip"));
				// Input.GetKeyDown stays true for the whole frame, so every GUI event in that
				// frame sees the press. After the switch to step 4, the step-4 block below sees
				// the same press in the same pass and counts it.
				if (Input.GetKeyDown(KeyCode.Mouse0)){ 
			
				buttonSelect = 4;
				
				}
			}
				
				
				
			// GUI.tooltip is filled in as controls are drawn, so it is read after them and only on
			// Repaint. The cached result decides what the next pass draws.
			if ( Event.current.type == EventType.Repaint )
				tooltipActive = GUI.tooltip != string.Empty;
			
		}
		
		
		
		if (buttonSelect == 4 && buttonSelect2 == 0){
			
			GUI.Button (new Rect(Screen.width/2+75,Screen.height/2, 200, 100), new GUIContent( "Box", "this box has a tooltip"));
			
			if ( tooltipActive ) {
				
				
				GUI.Button (new Rect(Screen.width/2-200,Screen.height/8-100, 956, 764), new GUIContent( start5Button, "this box has a tooltip"));
				if (Input.GetKeyDown(KeyCode.Mouse0)){ 
				
				
				// The exit comes at the sixth counted press (6 > 5). Nothing here resets this
				// counter or buttonSelect2, so step 4 is not entered again.
				buttonSelect4 = 1 + buttonSelect4;
				
				if (buttonSelect4 > 5){
				print ("man down");
				
				buttonSelect = 3;
				buttonSelect2 = 1;
				
				}
				}
			}
				
				
				
			if ( Event.current.type == EventType.Repaint )
				tooltipActive = GUI.tooltip != string.Empty;
			
		}
		
		
		
		
		
		if (buttonSelect == 3 && buttonSelect2 == 1){
			
			GUI.Button (new Rect(Screen.width/2+75,Screen.height/2, 100, 100), new GUIContent( "Box", "this box has a tooltip"));
			
			if ( tooltipActive ) {
				
				
				GUI.Button (new Rect(Screen.width/2-270,Screen.height/8-100, 956, 764), new GUIContent( start6Button, "this box has a tooltip"));
				if (Input.GetKeyDown(KeyCode.Mouse0)){ 
				
				
				// The fourth counted press (4 > 3) sets buttonSelect6, which stays set.
				buttonSelect5 = buttonSelect5+1;
				
				if (buttonSelect5 > 3) {
				
				print ("man HELP");
				
				buttonSelect6 = 1;
				}
				}
				
			}
				
				
				
			if ( Event.current.type == EventType.Repaint )
				tooltipActive = GUI.tooltip != string.Empty;
			
		}
		
		}
		
		
		
}
