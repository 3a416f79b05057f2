using UnityEngine;

/// <summary>
/// Toggles the slate between its score view and its tap view; CamScript also reads the static flag
/// to move the camera.
/// </summary>
public class ArdoiseMainScript : MonoBehaviour {

	public static bool clicked = false;
	public AudioClip son;
	public GameObject tap;
	public GameObject scores;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Exactly one of the two panels is shown at any time.
		if (clicked) {
			scores.SetActive(false);
			tap.SetActive(true);		
		}else{
			scores.SetActive(true);
			tap.SetActive(false);		
		}
	}
	
	void OnMouseDown() {
		audio.PlayOneShot(son, SoundBut.vol);
		clicked = !clicked;
	}
}
