/*
 * Handles a coaster that plays a sound on its first collision and, when tapped after that, flips
 * to its back, removes the beer and locks in place. A flip can also open one of two pop-ups, each
 * only while a saved preference is zero. Update grows an open pop-up to a fixed scale, then
 * shrinks it when its close button reports a tap. The static taped flag links the flip to the grow
 * step, and flipt blocks a second flip.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public class coaster : MonoBehaviour {

	public AudioClip Tada;
	private bool ft;
	private bool flip;
	private bool up;
	public GameObject popUp;
	public GameObject beer;
	public Sprite verso;
	public static bool flipt=false;
	public GameObject shopTips;
	public GameObject sollaNex;
	public GameObject close;
	public GameObject closefr;
	public static bool taped;


	// Use this for initialization
	void Start () {
		// Resets the shared state so each scene load starts unflipped, with both pop-ups hidden at
		// zero scale.
		colManager.GameCount = 0;
		popUp.active = false;
		flipt = false;
		shopTips.transform.localScale = new Vector3(0f,0f,0f);
		sollaNex.transform.localScale = new Vector3(0f,0f,0f);
		shopTips.SetActive(false);
		sollaNex.SetActive (false);

	}
	
	// Update is called once per frame
	void Update () {
		if (shopTips.activeSelf) {
			if (taped) {
				// Grows by 0.1 per frame; starting from zero it passes the 0.445549 limit after
				// five steps, at 0.5, and then clears taped.
				if (shopTips.transform.localScale.x < 0.445549f){
					shopTips.transform.localScale += new Vector3(0.1f,0.1f,0.1f);
					
				} else {
					taped = false;
				}
			}
			if (close.GetComponent<ButScript>().taped){
				// Float steps may stop slightly off zero, so the last branch pins the scale to
				// exactly zero and clears the close button's flag.
				if (shopTips.transform.localScale.x > 0f){
					shopTips.transform.localScale -= new Vector3(0.1f,0.1f,0.1f);
					
				} else {
					shopTips.transform.localScale = new Vector3(0f,0f,0f);
					close.GetComponent<ButScript>().taped = false;
				}
			}
		}

		if (sollaNex.activeSelf) {
			if (taped) {
				if (sollaNex.transform.localScale.x < 0.445549f){
					sollaNex.transform.localScale += new Vector3(0.1f,0.1f,0.1f);
					
				} else {
					taped = false;
				}
			}
			if (closefr.GetComponent<ButScript>().taped){
				if (sollaNex.transform.localScale.x > 0f){
					sollaNex.transform.localScale -= new Vector3(0.1f,0.1f,0.1f);
					
				} else {
					sollaNex.transform.localScale = new Vector3(0f,0f,0f);
					closefr.GetComponent<ButScript>().taped = false;
				}
			}
		}
	


	}

	void OnCollisionEnter(){
		// ft records the first landing; OnMouseDown ignores taps until it is set.
		if (!ft) {
						audio.PlayOneShot (Tada, SoundBut.vol);
						ft = true;
				}
	}
	
	void OnMouseDown(){
		if (ft && !flipt) {
			beer.GetComponent<beerScript>().taped = true;
			Destroy(beer,0.5f);
			GetComponent<SpriteRenderer>().sprite = verso;
			GetComponent<BoxCollider>().enabled = false;
			// Freezing the body stops the flipped coaster from falling once its collider is off.
			GetComponent<Rigidbody>().useGravity = false;
			GetComponent<Rigidbody>().constraints = 	RigidbodyConstraints.FreezeAll;
			colManager.GameCount =0;
			flipt = true;
			taped = true;
			// Setting Count or Countfr to 1 keeps that pop-up from opening on later flips.
			if (PlayerPrefs.GetInt("Wallet") >= 500 && PlayerPrefs.GetInt("Count") == 0){
				shopTips.SetActive(true);
				PlayerPrefs.SetInt ("Count", 1);
			}
			if (PlayerPrefs.GetInt("GameCount") > 0 && PlayerPrefs.GetInt("Countfr") == 0){
				sollaNex.SetActive(true);
				PlayerPrefs.SetInt ("Countfr", 1);
			}


		}
		
	}

}
