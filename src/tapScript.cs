using UnityEngine;

public class tapScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
		// Drops alpha by 0.1 per tap; the object is destroyed half a second later.
		GetComponent<SpriteRenderer>().color -= new Color(0f,0f,0f, 0.1f) ;
		Destroy(this.gameObject,0.5f);
	}
}
