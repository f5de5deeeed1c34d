/*
 * Each frame, casts a ray from this object's camera through the center of the view. When the ray
 * hits an object with one of twelve known names, it records the hit in static flags that other
 * scripts can read without a reference to this component. The flags form three groups of four:
 * police pieces 1–4, protestor pieces A–D, and photo journalist flags W, X, Y, Z. A hit sets its
 * own flag to 1 and the other three in the same group to 0, so this code leaves at most one flag
 * per group at 1. The other groups are left untouched.
 */
using UnityEngine;

[System.Serializable]
public class RayCastSun8 : MonoBehaviour {

public GameObject particle ;
    // you'll need to select this in the Inspector
		
	public static int hitStatus1 = 0;
	public static int hitStatus2 = 0;
	public static int hitStatus3 = 0;
	public static int hitStatus4 = 0;
	public static int hitStatusA = 0;
	public static int hitStatusB = 0;
	public static int hitStatusC = 0;
	public static int hitStatusD = 0;
	public static int hitStatusW = 0;
	public static int hitStatusX = 0;
	public static int hitStatusY = 0;
	public static int hitStatusZ = 0;

	public void  Update (){
		
		// (0.5, 0.5) in viewport space is the center of the screen at any resolution, and z 0
		// starts the ray on the camera.
		Ray ray = camera.ViewportPointToRay(new Vector3(0.5f,0.5f,0));
				//point at the center of our camera
		RaycastHit hit ;
				
				
			if (Physics.Raycast(ray, out hit))  {  
			
				// Police and protestor names never match the same object, so the else-if only
				// skips a second comparison once the first has matched.
				if (hit.transform.name == "sPoliceRiotPiece1"){
					hitStatus1 = 1 ;
					hitStatus2 = 0 ;
					hitStatus3 = 0 ;
					hitStatus4 = 0 ;
				}	
				else if (hit.transform.name == "sProtestorPieceA"){
					hitStatusA = 1 ;
					hitStatusB = 0 ;
					hitStatusC = 0 ;
					hitStatusD = 0 ;
				}
				
				if (hit.transform.name == "sPoliceRiotPiece2"){
					hitStatus2 = 1 ;
					hitStatus3 = 0 ;
					hitStatus4 = 0 ;
					hitStatus1 = 0 ;
				}
				else if (hit.transform.name == "sProtestorPieceB"){
					hitStatusB = 1 ;
					hitStatusA = 0 ;
					hitStatusC = 0 ;
					hitStatusD = 0 ;
				}
				
				if (hit.transform.name == "sPoliceRiotPiece3"){
					hitStatus3 = 1 ;
					hitStatus4 = 0 ;
					hitStatus1 = 0 ;
					hitStatus2 = 0 ;
				}
				else if (hit.transform.name == "sProtestorPieceC"){
					hitStatusC = 1 ;
					hitStatusA = 0 ;
					hitStatusB = 0 ;
					hitStatusD = 0 ;
				}
				
				if (hit.transform.name == "sPoliceRiotPiece4"){
					hitStatus4 = 1 ;
					hitStatus3 = 0 ;
					hitStatus1 = 0 ;
					hitStatus2 = 0 ;
					print ("I'm looking at " + hit.transform.name) ;
				}
				else if (hit.transform.name == "sProtestorPieceD"){
					hitStatusD = 1 ;
					hitStatusA = 0 ;
					hitStatusB = 0 ;
					hitStatusC = 0 ;
				}
				
				// The journalist flags do not follow piece order. Piece 1 sets W, piece 2 sets Y,
				// piece 3 sets Z and piece 4 sets X.
				if (hit.transform.name == "sPhotoJournalistPiece1"){
					hitStatusW = 1 ;
					hitStatusZ = 0 ;
					hitStatusX = 0 ;
					hitStatusY = 0 ;
				}
				else if (hit.transform.name == "sPhotoJournalistPiece2"){
					hitStatusY = 1 ;
					hitStatusW = 0 ;
					hitStatusX = 0 ;
					hitStatusZ = 0 ;
				}
				
				if (hit.transform.name == "sPhotoJournalistPiece3"){
					hitStatusZ = 1 ;
					hitStatusY = 0 ;
					hitStatusW = 0 ;
					hitStatusX = 0 ;
				}
				else if (hit.transform.name == "sPhotoJournalistPiece4"){
					hitStatusX = 1 ;
					hitStatusW = 0 ;
					hitStatusZ = 0 ;
					hitStatusY = 0 ;
				}
				
			}

        }

}
