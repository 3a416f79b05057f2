/*
 * Runs the theme picker each frame. It shows the one-based number and preview sprite for the
 * static themeId and sets the static Lock flag that scene scripts read at start.
 */
using UnityEngine;

public class themeScript : MonoBehaviour {
	public static bool Lock;
	public GameObject screen;
	public GameObject locked;
	public Sprite[] themes;
	public static int themeId = 0;
	public bool taped;
	public GameObject tap;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<TextMesh> ().text = (themeId+1).ToString ();
		screen.GetComponent<SpriteRenderer>().sprite = themes [themeId];
		if (themeId == 0) {
			locked.SetActive (false);
		}else if(PlayerPrefsX.GetIntArray("ObjectsB")[themeId + 6] == 0 ){
			locked.SetActive (true);
			Lock = true;
		}else {
			locked.SetActive (false);
			Lock = false;
		}
		if(taped){
			tap.GetComponent<SpriteRenderer>().color -= new Color(0,0,0,0.1f);
		}
	}
	
	void OnMouseDown () {
		// Each tap cycles 0, 1, 2, 0 and starts fading the tap hint.
		if (themeId < 2) {
			themeId +=1;
		}else {
			themeId = 0;
		}
		taped = true;
	}
}
