using UnityEngine;

public class tutoScript : MonoBehaviour {
	public bool taped;
	// Use this for initialization
	void Start () {
		guiTexture.pixelInset = new Rect(-Screen.width, -Screen.height/2.3f, Screen.width*2, -Screen.height);
	}
	
	// Update is called once per frame
	void Update () {
		// Once the tick count passes 32, game time is frozen by setting the time scale to zero.
		if(colManager.tick > 32f){
			Time.timeScale = 0f;
		}
	}
	

}
