using UnityEngine;

public class bioBut : MonoBehaviour {
	public AudioClip sound;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Plays the click, then loads the BarTapBio scene.
	/// </summary>
	void OnMouseDown(){
		audio.PlayOneShot (sound, SoundBut.vol);
		Application.LoadLevel("BarTapBio");
		
	}
}
