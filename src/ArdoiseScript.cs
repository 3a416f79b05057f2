/*
 * Counts started games in PlayerPrefs, plays a sound on the first collision, and after that lets a
 * click load the next level, chosen by comparing a game count with the player count.
 */
using UnityEngine;

public class ArdoiseScript : MonoBehaviour {

	bool clickable = false;

	public AudioClip Shtong;
	
	void Start() {
		// GetInt returns 0 for a missing key, so the first run stores 1.
		PlayerPrefs.SetInt ("GameCount", PlayerPrefs.GetInt ("GameCount") + 1);
	}

	void Awake() {

	}

	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit();
		}	
	}

	void OnCollisionEnter() {
		// The flag limits the sound to the first collision and also unlocks clicking.
		if (!clickable) {
			this.audio.PlayOneShot(Shtong, SoundBut.vol);
			clickable = true;
		}
	}
	
	void OnMouseDown() {
		if (clickable) {
			// This reads colManager.GameCount, not the PlayerPrefs value set in Start.
			if (colManager.GameCount < PlayerBut.nbPlayer) {
				Application.LoadLevel("BarTapMainTest");
			} else {
				Application.LoadLevel("BarTapSplashScreen");
			}
		}
	}
}
