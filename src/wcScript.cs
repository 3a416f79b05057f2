using UnityEngine;

public class wcScript : MonoBehaviour {
	public Sprite[] sprites;
	// Use this for initialization
	void Start () {
		// Selector id 2 is the third theme, which uses the alternate sprite unless it is locked;
		// all others, and a locked choice, use the first (theme 1's).
		if(themeScript.themeId == 2 && !themeScript.Lock){
			GetComponent<SpriteRenderer>().sprite = sprites[1];
		}else{
			GetComponent<SpriteRenderer>().sprite = sprites[0];
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
