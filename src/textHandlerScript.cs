/*
 * Moves the score and time text meshes to fixed positions at start on iPhone 5, 5C and 5S devices;
 * other devices keep their scene positions.
 */
using UnityEngine;
using Facebook.MiniJSON;

public class textHandlerScript : MonoBehaviour {

	public TextMesh score;
	public TextMesh time;
	// Use this for initialization
	void Start () {
		if (iPhoneSettings.generation == iPhoneGeneration.iPhone5 ||
		    iPhoneSettings.generation == iPhoneGeneration.iPhone5C ||
		    iPhoneSettings.generation == iPhoneGeneration.iPhone5S) {
			// Assigning a whole position also sets y and z to zero.
			score.transform.position = new Vector3(1.2362113f, 0, 0);
			time.transform.position = new Vector3(1.4401081f, 0, 0);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
