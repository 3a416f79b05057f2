using UnityEngine;

public class returnScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Tapping this object's collider loads the splash screen scene.
	/// </summary>
	void OnMouseDown(){
		Application.LoadLevel("BarTapSplashScreen");
	}
}
