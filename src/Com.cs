using UnityEngine;

/// <summary>
/// Plays the combo sound once each time colManager.combo turns on.
/// </summary>
public class Com : MonoBehaviour {

	public AudioClip sound;
	private bool played;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (colManager.combo && !played) {
			audio.PlayOneShot(sound, SoundBut.vol);
			played = true;
		}
		// Re-arms only after the combo ends, so a combo that lasts many frames still sounds once.
		if (!colManager.combo) {
			played = false;
		}
	}
}
