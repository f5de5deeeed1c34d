/*
 * Draws a 200x200 "Next" button in the bottom-right corner on every GUI pass. While the pointer is
 * over it, its tooltip text shows in a label near the top left.
 */
using UnityEngine;

[System.Serializable]
public class msgGameHUD16 : MonoBehaviour {

public Texture2D icon;
public void OnGUI () {
        int width = 200;
        int height = 200;

        GUI.Button (new Rect (Screen.width-width, Screen.height-height, width, height), new GUIContent ("Next", icon, "This is the tooltip"));

        GUI.Label (new Rect (10, 40, 100, 20), GUI.tooltip);
    }
}
