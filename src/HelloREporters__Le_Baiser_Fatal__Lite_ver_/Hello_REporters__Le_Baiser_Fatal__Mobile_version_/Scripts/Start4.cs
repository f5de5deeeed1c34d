/*
 * Shows a Box with a tooltip. While the pointer rests on it, a GUILayout area with one button
 * appears near the screen center.
 */
using UnityEngine;

[System.Serializable]
public class Start4 : MonoBehaviour {
private bool tooltipActive = false;
	
		public void OnGUI () {
	 	Rect area;
		GUI.Box (new Rect (5,35,110,75), new GUIContent( "Box", "this box has a tooltip"));

		if ( tooltipActive ) {
			area = new Rect(Screen.width/2,Screen.height/2,300,300);
			GUILayout.BeginArea(area);
			GUILayout.Button("I am completely inside an Area");
			GUILayout.EndArea();
		}
			
			
			
		// Updating only on Repaint keeps the next frame's Layout and Repaint events agreeing on
		// whether the GUILayout area exists.
		if ( Event.current.type == EventType.Repaint )
			tooltipActive = GUI.tooltip != string.Empty;
			}
		}
