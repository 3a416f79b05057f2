using UnityEngine;

public class butOption : MonoBehaviour {

	public AudioClip sound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Loads BarTapOption, then plays the click.
	/// </summary>
	void OnMouseDown(){
		Application.LoadLevel("BarTapOption");
		audio.PlayOneShot (sound, SoundBut.vol);
		
	}
}
