using UnityEngine;

public class socle : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Reapplied every frame so volume changes take effect at once.
		audio.volume = SoundBut.vol;
	
	}
}
