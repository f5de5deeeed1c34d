// A stand-in for FPSWalker, the first-person walker of Unity's Standard Assets, not the real one:
// it only holds the two values that WaterSwim sets.
using UnityEngine;

[System.Serializable]
public class FPSWalker : MonoBehaviour {

	public float gravity = 20.0f;
	public float jumpSpeed = 8.0f;
}
