/*
 * Draws an "INTERCOM" window in the bottom-right corner with the mSpacePhoto skin. It holds a
 * large "Next" button, its tooltip label, an icon, a greeting and a camera image.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD19 : MonoBehaviour {
  
    /// <summary>
    /// Uses the screen size at creation time, unless an Inspector value overrides it.
    /// </summary>
    public Rect windowRect = new Rect (Screen.width-204, Screen.height-204, 204, 204);

public 	Texture2D icon ;
public 	Texture2D digCam ;
public 		int BatteryInt = 0;
        public Texture2D[] Battery ;
public 	Texture2D textureToDisplay ;
public 	Texture2D startDisplay ;
    
    public GUISkin mSpacePhoto;

    public void OnGUI () {
   
    GUI.skin = mSpacePhoto;
    
        windowRect = GUI.Window (0, windowRect, WindowFunction, "INTERCOM");
    }
public void WindowFunction (int windowID) {
        
         GUI.Button (new Rect(20, 20, 750, 600), new GUIContent ("Next", startDisplay, "0"));
    
        GUI.Label (new Rect(1, 5, 100, 100), GUI.tooltip);
        
        GUI.Label(new Rect(550, 400, 198, 198), icon); 
        GUI.Label(new Rect(550, 450, 200, 50), "Welcome to the Lower East Side of the Galay kid !"); 
        
        // With the default 204x204 window, this label starts at (250, 500), outside the window,
        // and is clipped away. It shows only if windowRect is enlarged.
        GUI.Label(new Rect(250, 500, 200, 50), digCam);
        
    }
}
