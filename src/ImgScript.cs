/*
 * Drives a play/stop button. While Player is true, the sprite shows player[0] or player[1]
 * depending on the static play flag; otherwise it shows themes[idTheme]. In Player mode, a click
 * starts Sounds[i] and mutes mainTheme's audio, and the next click stops it and restores
 * mainTheme. Volume follows SoundBut.vol every frame.
 */
using UnityEngine;

public class ImgScript : MonoBehaviour {

	public GameObject mainTheme;
	public Sprite[] player = new Sprite[2];
	public static bool play;

	public Sprite[] themes = new Sprite[2];

	public AudioClip[] Sounds = new AudioClip[5];
	public static int i = 0;
	public static int idTheme = 0;
	public static bool Player = true;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(Player)
		{
			if(!play)
			{
				GetComponent<SpriteRenderer>().sprite = player[0];	
			}
			else 
			{		
				GetComponent<SpriteRenderer>().sprite = player[1];
			}
		}
		else
		{
				GetComponent<SpriteRenderer>().sprite = themes[idTheme];
		}
		// Disabling the source whenever play is false silences a clip that is still sounding after
		// play has been cleared.
		if(!play)
		{
			audio.enabled = false;
		}
		audio.volume = SoundBut.vol;
	}
	void OnMouseDown()
	{
		if(Player)
		{
			if(!play)
			{
				audio.enabled = true;
				// Nothing resets play when the clip ends, so play stays true until the next click.
				audio.PlayOneShot(Sounds[i],SoundBut.vol);
				play = true;
				mainTheme.audio.enabled = false;
			}
			else 
			{		 
				audio.enabled = false;
				play = false;
				mainTheme.audio.enabled = true;
			}
		}
	}
}
