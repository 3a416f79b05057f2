using UnityEngine;

public class JaugeScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Viewport (0.1, 0.8) is near the top-left, and z 10 is the distance from the camera.
		transform.position = Camera.main.ViewportToWorldPoint(new Vector3 ( 0.1f,0.8f,10.0f ));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
