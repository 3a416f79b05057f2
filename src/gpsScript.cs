/*
 * Starts location services, waits for them to finish initializing, then writes latitude,
 * longitude, altitude, accuracy and timestamp into guiText, or prints why it could not, and stops
 * the service.
 */
using UnityEngine;
using System.Collections;

public class gpsScript : MonoBehaviour {
	
	// Use this for initialization
	IEnumerator Start() {

		Debug.Log ("1");

		Input.location.Start(10f);
		
		int maxWait = 20;
		// Polls once per second, giving up after 20 waits.
		while (Input.location.status == LocationServiceStatus.Initializing && maxWait > 0) {
			yield return new WaitForSeconds(1);
			maxWait--;
			Debug.Log("2");
		}
		
		// maxWait below 1 means all 20 waits were used.
		if (maxWait < 1) {
			print("Timed out");
		} else if (Input.location.status == LocationServiceStatus.Failed) {
			print("Unable to determine device location");
		} else {
			guiText.text= "Location: " 
				+ Input.location.lastData.latitude + " " 
					+ Input.location.lastData.longitude + " " 
					+ Input.location.lastData.altitude + " " 
					+ Input.location.lastData.horizontalAccuracy + " " 
					+ Input.location.lastData.timestamp;
		}

		Input.location.Stop();

		Debug.Log ("3");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
