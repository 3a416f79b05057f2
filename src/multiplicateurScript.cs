/*
 * Picks this sprite each frame from colManager state. HeyGorgeous wins first, then special, then
 * alcoolLevel bands.
 */
using UnityEngine;

public class multiplicateurScript : MonoBehaviour {

	public Sprite[] sprites;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(colManager.HeyGorgeous == true)
		{
			GetComponent<SpriteRenderer> ().sprite = sprites [0];
		}
		else if (colManager.special == true) {
			GetComponent<SpriteRenderer> ().sprite = sprites [1];
		} else if (colManager.alcoolLevel > 100f && colManager.alcoolLevel < 120f) {
			GetComponent<SpriteRenderer> ().sprite = sprites [2];
		} else if (colManager.alcoolLevel >= 120f) {
			GetComponent<SpriteRenderer> ().sprite = sprites [3];
		} else {
			GetComponent<SpriteRenderer> ().sprite = null;
		}
	}
}
