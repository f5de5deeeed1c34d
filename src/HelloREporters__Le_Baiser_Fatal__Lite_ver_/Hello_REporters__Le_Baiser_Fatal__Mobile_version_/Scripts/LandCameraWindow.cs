/*
 * Draws a "LAND CAMERA" window, scaled from a 1440x900 layout. Its picture and description stay
 * hidden until something enters this object's trigger. After that they remain visible, since
 * nothing here clears showMessage2.
 */
using UnityEngine;

[System.Serializable]
public class LandCameraWindow : MonoBehaviour {
  
    public Rect windowRect2 = new Rect (1200, 990, 200, 200);


public 	Texture2D landCamera ;

	            public GUISkin mSpacePhoto;
	            public GUISkin mSpacePhoto2;
	public int BatteryInt = 0;
        public Texture2D[] Battery ;
        
        public bool showMessage2 = false;
public Rect someRect;
public string someMessage;
     public float nativeHorizontalResolution = 1440.0f;
   public float  nativeVerticalResolution = 900.0f;
    public void OnGUI () {

GUI.matrix = Matrix4x4 . TRS (new Vector3(0,0,0), Quaternion.identity, new Vector3 (Screen.width / nativeHorizontalResolution, Screen.height / nativeVerticalResolution, 1));

    GUI.skin = mSpacePhoto;
        // Storing the returned rect keeps the window's position across GUI passes.
        windowRect2 = GUI.Window (0, windowRect2, WindowFunction2, "LAND CAMERA");
    }
    
public void WindowFunction2 (int windowID) {

    // OnGUI runs several times per frame (layout, repaint and input events), so the log below
    // repeats within one frame while the message is shown.
    if (showMessage2) {
    
 GUI.Label(new Rect(1, 20, 298, 298), landCamera);
        
        GUI.Label(new Rect(0, 220, 298, 100), "Land cameras are instant-type cameras with self-developing film manufactured by Polaroid between the years of 1947 and 1983. Use this Model to instantly see the results of your photos in the lower right hand corner of the screen.");  
        
        print ("Hello");
        }
}

 /// <summary>
 /// This takes no collider, so anything entering the trigger reveals the message.
 /// </summary>
 public void OnTriggerEnter () {
	 
	  showMessage2 = true;
 }
}
