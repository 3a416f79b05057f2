using UnityEngine;

/// <summary>
/// Tapping swaps between two sprites; the static m exposes the current choice to other scripts.
/// </summary>
public class GenderScript : MonoBehaviour {
	public Sprite[] gender;
	public AudioClip sound;
	private bool fem = true;
	private int i = 1;
	public static bool m = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// fem false selects index 0 and sets m true; fem true selects index 1.
		if (!fem)
		{
			i = 0;
			m=true;
		}
		else
		{
			i = 1;
			m=false;
		}

		GetComponent<SpriteRenderer>().sprite = gender[i]; 
	
	}

	void OnMouseDown(){
		fem = !fem;
		audio.PlayOneShot (sound, SoundBut.vol);
	}
}
