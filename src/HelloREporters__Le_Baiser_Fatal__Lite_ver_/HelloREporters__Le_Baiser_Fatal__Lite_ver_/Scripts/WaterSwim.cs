/*
 * While a collider named "Player" is inside this trigger, it gets underwater gravity and jump
 * speed on its FPSWalker, plus fog. Leaving the trigger undoes this.
 */
using UnityEngine;

[System.Serializable]
public class WaterSwim : MonoBehaviour {

public void OnTriggerEnter (Collider other) {
if(other.name == "Player") {
	((FPSWalker)other.GetComponent("FPSWalker")).gravity = underwaterGravity;
	((FPSWalker)other.GetComponent("FPSWalker")).jumpSpeed = underwaterJumpSpeed;
	RenderSettings.fog = true;
	RenderSettings.fogColor = underwaterFogColor;
	RenderSettings.fogDensity = underwaterFogDensity;
}
}

/// <summary>
/// Exit writes fixed values (gravity 20, jump speed 8, fog off), not the values the walker and
/// render settings had before entering.
/// </summary>
public void OnTriggerExit (Collider other) {
if(other.name == "Player") {
	((FPSWalker)other.GetComponent("FPSWalker")).gravity = 20;
	((FPSWalker)other.GetComponent("FPSWalker")).jumpSpeed = 8;
	RenderSettings.fog = false;
}
}

public float underwaterGravity;
public float underwaterJumpSpeed;
public Color underwaterFogColor;
public float underwaterFogDensity;
}
