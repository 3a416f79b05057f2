/*
 * Grows the credits panel when this object is clicked and shrinks it when the close button's
 * ButScript reports a tap, changing its scale by 0.1 per frame each way.
 */
using UnityEngine;

public class creditsScripts : MonoBehaviour {

	public GameObject credits;
	public bool taped;
	public GameObject close;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (taped) {
			// The panel stops growing once its x scale reaches 2.164858.
			if (credits.transform.localScale.x < 2.164858f){
				credits.transform.localScale +=  new Vector3(0.1f,0.1f,0.1f);
			}
			else{
				taped = false;
			}
		}
		if (close.GetComponent<ButScript>().taped) 
		{
			if (credits.transform.localScale.x > 0f){
				credits.transform.localScale -=  new Vector3(0.1f,0.1f,0.1f);
			}
			else{
				// Set to exactly zero because 0.1 steps can end slightly below zero; clearing
				// close's flag stops the shrink.
				credits.transform.localScale =  new Vector3(0f,0f,0f);
				close.GetComponent<ButScript>().taped=false;
			}
		}
	}

	void OnMouseDown(){
		if (!taped)
						taped = true;
	}
}
