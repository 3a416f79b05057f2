/*
 * Scales the info panel from zero up to 1 when this object is clicked, and back down to zero when
 * the close button's ButScript reports a tap, changing by 0.1 per frame.
 */
using UnityEngine;

public class infoCashierScript : MonoBehaviour {

	public GameObject pan;
	public bool taped;
	public GameObject close;

	// Use this for initialization
	void Start () 
	{
		// Starts hidden so the first click grows it from nothing.
		pan.transform.localScale = new Vector3(0f,0f,0f);
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (taped) {
			if (pan.transform.localScale.x < 1f){
				pan.transform.localScale +=  new Vector3(0.1f,0.1f,0.1f);
			}
			else{
				taped = false;
			}
		}
		if (close.GetComponent<ButScript>().taped) 
		{
			if (pan.transform.localScale.x > 0f){
				pan.transform.localScale -=  new Vector3(0.1f,0.1f,0.1f);
			}
			else{
				// Set to exactly zero in case the 0.1 steps overshoot below zero.
				pan.transform.localScale =  new Vector3(0f,0f,0f);
				close.GetComponent<ButScript>().taped=false;
			}
		}
	}

	void OnMouseDown(){
		if (!taped)
						taped = true;
	}
}
