using UnityEngine;

/// <summary>
/// No behaviour; OnGUI draws nothing.
/// </summary>
public class optionScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnGUI()
		
	{}

}
