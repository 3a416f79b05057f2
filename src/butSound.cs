using UnityEngine;

/// <summary>
/// Only plays a click at the shared volume.
/// </summary>
public class butSound : MonoBehaviour {

	public AudioClip sound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
		audio.PlayOneShot (sound, SoundBut.vol);
	}
}
