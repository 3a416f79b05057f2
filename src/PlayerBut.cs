using UnityEngine;

/// <summary>
/// Cycles the player count 1..4 on each tap, shown by sprites[nbPlayer-1].
/// </summary>
public class PlayerBut : MonoBehaviour {
	public Sprite[] sprites;

	public AudioClip sound;
	public static int nbPlayer=0;

	// Use this for initialization
	void Start () {
		// Start resets the static count to 1, so it never stays 0 when Update indexes sprites.
		nbPlayer = 1;
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<SpriteRenderer>().sprite = sprites[nbPlayer-1]; 
		
	}
	void OnMouseDown(){
		// nbPlayer-1<3 lets the count reach 4, then wraps to 1; sprites needs four entries.
		if (nbPlayer-1<3) nbPlayer++;
		else nbPlayer = 1; 
		audio.PlayOneShot (sound, SoundBut.vol);
	}
}
