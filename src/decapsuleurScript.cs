using UnityEngine;

public class decapsuleurScript : MonoBehaviour {
	public static bool clicked = false;
	public AudioClip son;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnMouseDown()
	{
		audio.PlayOneShot(son,SoundBut.vol);
		// Static toggle, so every instance sees the same state after each tap.
		clicked =!clicked;
	}
}
