using UnityEngine;

/// <summary>
/// Records that the object was tapped; the flag stays set until other code clears it.
/// </summary>
public class ButScript : MonoBehaviour {
    public bool taped;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown() {
		taped = true;
	}
}
