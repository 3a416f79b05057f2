/*
 * Fades this text from black toward white and fades armo toward transparent once the text colour
 * equals white. After three seconds it loads BarTapSplashScreen, and Escape quits.
 */
using UnityEngine;

public class fontScript : MonoBehaviour {

	public GameObject armo;
	int i;
	float fadeSpeed = 5f;  

	void Start () {
		renderer.material.color = Color.black;
		i = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape) ) {
			Application.Quit();
		}

		renderer.material.color = Color.Lerp (renderer.material.color, Color.white, fadeSpeed * Time.deltaTime);
		if (renderer.material.color==Color.white) {
			armo.renderer.material.color = Color.Lerp (armo.renderer.material.color, Color.clear, fadeSpeed * Time.deltaTime);
		}
		if (Time.timeSinceLevelLoad>3f) {
			Application.LoadLevel("BarTapSplashScreen");
		}

	}
	
}
