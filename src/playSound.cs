/*
 * Plays one clip at start: index 0 when MusicThemeScript.Lock is set, otherwise the theme id plus
 * one.
 */
using UnityEngine;

public class playSound : MonoBehaviour {

	public AudioClip[] musics;

	public int index;

	void Start ()
	{

		if(MusicThemeScript.Lock)
		{
			index= 0;
		}
		else
		{
			index=MusicThemeScript.id + 1;
		}
		audio.clip = musics[index];
		audio.PlayOneShot(musics[index],SoundBut.vol);
	}
}
