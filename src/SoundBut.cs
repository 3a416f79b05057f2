using UnityEngine;

public class SoundBut : MonoBehaviour {
	public Sprite[] icons;
	/// <summary>
	/// Shared volume read by every button's PlayOneShot; only 0 or 1.
	/// </summary>
	public static float vol = 1f;
	public AudioClip sound;

	private int i;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<SpriteRenderer>().sprite = icons[i]; 
	}

	void OnMouseDown(){
		if (vol>0f){
			vol = 0f;
		} else {
			vol = 1f;
		};
		// i alternates 0 and 1 in step with vol, so icons needs two entries.
		if (i<1){
			i++;
		} else {
			i = 0;
		}
		// Plays with the new volume, so muting plays silently.
		audio.PlayOneShot (sound, vol);
	}
}
