/*
 * For the first 3.5 seconds after the level loads, moves and turns the camera from startMarker
 * toward endMarker at speed units per second, then leaves it alone; Escape quits.
 */
using UnityEngine;

public class CameraScript : MonoBehaviour {
	public Transform target;
	public float speed = 1f;
	public float smooth = 5f;

	
	public Transform startMarker;
	public Transform endMarker;

	float startTime;
	float journeyLength;
	// Use this for initialization
	void Start () {
		startTime = Time.time;
		journeyLength = Vector3.Distance(startMarker.position, endMarker.position);

	}
	
	void Awake() {

		}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}

		float distCovered = (Time.time - startTime) * speed;

		
		// Passes 1 once the path is covered, and Lerp and Slerp clamp it at the end marker.
		float fracJourney = distCovered / journeyLength;
		
		if (Time.timeSinceLevelLoad < 3.5) {
			transform.position = Vector3.Lerp (startMarker.position, endMarker.position, fracJourney);
			transform.rotation = Quaternion.Slerp (startMarker.rotation, endMarker.rotation, fracJourney);
		}
	}
}
