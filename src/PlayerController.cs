/*
 * Counts player input in a running tally, adding one for each touch that begins and one for every
 * frame the left mouse button is held.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour {
	
	private int fingerCount;
	
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
		foreach (Touch touch in Input.touches) {
			if(touch.phase == TouchPhase.Began) {
				fingerCount++;
			}
		} 

		if (Input.GetMouseButton (0)) {
			fingerCount ++;
		}
				
	}
	
	void OnGUI(){
	}
	
}
