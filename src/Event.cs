using UnityEngine;

public class Event : MonoBehaviour {
	public bool move;
	// Use this for initialization
	void Start () {
		// Shrinks to a tenth; the Vector2 converts with z set to 0.
		transform.localScale = new Vector2(0.1f,0.1f);
		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
