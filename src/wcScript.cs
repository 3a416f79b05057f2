using UnityEngine;

public class wcScript : MonoBehaviour {
	public Sprite[] sprites;
	// Use this for initialization
	void Start () {
		// Selector id 2 is the third theme, which uses the alternate sprite; all others use the
		// first.
		if(themeScript.themeId == 2){
			GetComponent<SpriteRenderer>().sprite = sprites[1];
		}else{
			GetComponent<SpriteRenderer>().sprite = sprites[0];
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
