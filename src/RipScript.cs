/*
 * When colManager.RIPcombo is raised, plays a sound and the "in" animation and consumes the flag.
 * After more than 70 frames it plays "out"; i counts frames since the last transition.
 */
using UnityEngine;

public class RipScript : MonoBehaviour {

	public bool played;
	public int i;
	public bool playedR;

	public AudioClip sound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(colManager.RIPcombo && !played){
			audio.PlayOneShot(sound,SoundBut.vol);
			GetComponent<Animation>().Play("in");
			i = 0;
			played = true;
			playedR = false;
			// Clearing the flag here makes one combo trigger the sequence only once.
			colManager.RIPcombo = false;
		}
		// The delay is counted in frames, so its length in seconds depends on frame rate.
		if(played && i > 70 && !playedR)
		{
			GetComponent<Animation>().Play("out");
			i = 0;
			playedR = true;
			played = false;
		}
		i++;
	}

}
