using UnityEngine;

/// <summary>
/// Loads BarTapMainTest on tap and plays a click.
/// </summary>
public class butPlay : MonoBehaviour {

	public AudioClip sound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
		Application.LoadLevel("BarTapMainTest");
		audio.PlayOneShot (sound, SoundBut.vol);

	}
}
