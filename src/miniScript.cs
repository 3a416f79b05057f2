using UnityEngine;

public class miniScript : MonoBehaviour {


	// Use this for initialization
	void Start () 
	{
		// Vector2 converts with z set to 0, so z scale becomes 0.
		transform.localScale = new Vector2 (2.75f, 2.75f);
	}
	
	// Update is called once per frame
	void Update () 
	{	
	}
}
