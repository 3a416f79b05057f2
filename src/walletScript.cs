using UnityEngine;

public class walletScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Reads the saved balance each frame, showing 0 when no Wallet key has been stored.
		GetComponent<TextMesh>().text = PlayerPrefs.GetInt ("Wallet").ToString();
	}
}
