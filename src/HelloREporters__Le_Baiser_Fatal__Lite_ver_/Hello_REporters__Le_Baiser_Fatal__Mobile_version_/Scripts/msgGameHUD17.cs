/*
 * Draws an "INTERCOM" window in the bottom-right corner holding an icon and a one-line greeting.
 * No skin is set here.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD17 : MonoBehaviour{
	 /// <summary>
	 /// Uses the screen size at creation time, unless an Inspector value overrides it.
	 /// </summary>
	 public Rect windowRect = new Rect (Screen.width-204, Screen.height-204, 204, 204);

public Texture2D icon ;

    public void OnGUI () {
    
        windowRect = GUI.Window (0, windowRect, WindowFunction, "INTERCOM");
    }
public void WindowFunction (int windowID) {
        GUI.Label(new Rect(1, 15, 198, 198), icon); 
        GUI.Label(new Rect(1, 150, 200, 50), "Welcome to the Lower East Side of the Galay kid !");  
    }
}
