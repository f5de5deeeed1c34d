/*
 * Draws two meter windows, "Unique" and "Poetic". Each shows the texture that a public counter
 * selects from its array.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD : MonoBehaviour {
	
public int poeticCount;
public int uniqueCount;
	
	public Texture2D[] test;

      public Rect windowRect1 = new Rect (1520, 823, 700, 700);
	public Rect windowRect4 = new Rect (1720, 300, 100, 420);
	public Rect windowRect5 = new Rect (1820, 300, 100, 420);
	public Rect windowRect6 = new Rect (1720, 100, 200, 200);

	public float nativeHorizontalResolution = 1920.0f;
    public float nativeVerticalResolution = 1200.0f;
public int BatteryInt = 0;
        public Texture2D[] Battery ;
public int PowerInt = 0;
        public Texture2D[] Power ;
        public Texture2D[] Power2 ;


        public void OnGUI () {
        
        // Window IDs 4 and 5 must differ from those of any other window drawn at the same time.
        // These rects are in screen pixels, since no GUI matrix is set here.
        windowRect4 = GUI.Window (4, windowRect4, WindowFunction4, "Unique");
        windowRect5 = GUI.Window (5, windowRect5, WindowFunction5, "Poetic");
        }

public void WindowFunction5 (int windowID) {

	// poeticCount must be a valid index into Power (0 to Power.Length-1), or this throws each time
	// the window is drawn.
	GUI.Label(new Rect(0,20,100,400), Power[poeticCount]);
	
}



	public void WindowFunction4 (int windowID) {
	
	// uniqueCount indexes Power2 under the same bound.
	GUI.Label(new Rect(0,20,100,400), Power2[uniqueCount]);

	}
	

	public void Update () {

 }
	}
