/*
 * Places a toilet button near the top-left of the view and, after a tap, shows an occupied overlay
 * for five seconds by counting a shared timer up from zero.
 */
using UnityEngine;

public class ToiletsScript : MonoBehaviour {
	public static float cd = -10f;
	public static bool toilet;
	public GameObject occupied;
	public AudioClip sound;
	// Use this for initialization
	void Start () {
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.1f,0.8f,10f));
		occupied.active = false;
		// Starting at five keeps the overlay hidden from the first frame.
		cd = 5f;

	}
	
	// Update is called once per frame
	void Update () {
		cd += Time.deltaTime;
		if (cd < 5f) {
						occupied.active = true;
				} else {
						occupied.active = false;
		}
	}

	void OnMouseDown(){

		// Taps are ignored while the overlay shows or once the static toilet flag is set.
		if (!toilet && !occupied.activeSelf) {
						audio.PlayOneShot (sound, SoundBut.vol);
				toilet = true;
				cd = 0f;		
		}

		
	}
}
