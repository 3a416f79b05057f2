using UnityEngine;

/// <summary>
/// Loads BarTapMenu on tap and plays a click.
/// </summary>
public class butQuit : MonoBehaviour {

	public AudioClip sound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
		Application.LoadLevel("BarTapMenu");
		audio.PlayOneShot (sound, SoundBut.vol);
	}
}
