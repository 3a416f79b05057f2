/*
 * Applies the chosen theme once at start. It turns the selector's static state into a theme
 * number, then sets the object and counter materials, the stool sprite and whether the sunset is
 * shown.
 */
using UnityEngine;

public class themeHandlerScript : MonoBehaviour {
	
	public GameObject[] objects;
	public GameObject[] comptoir;
	public GameObject stool;
	public Sprite stool1;
	public Sprite stool2;
	public Sprite stool3;
	public Material[] textureTheme1;
	public Material[] textureTheme2;
	public Material wood;
	public Material bamboo;
	public Material metal;
	public int themeId;
	public GameObject sunset;
	// Use this for initialization
	void Start () {
		// A locked choice falls back to theme 1. Otherwise the zero-based selector id becomes 1–3,
		// so id 2 gives theme 3.
		if (themeScript.Lock) {
			themeId = 1;
		} else {
			themeId = themeScript.themeId + 1;
		}
		foreach(GameObject a in objects){
			if(themeId == 1){
			a.GetComponent<MeshRenderer>().enabled = true;
			a.GetComponent<MeshRenderer>().materials = textureTheme1;
			}
			if(themeId == 2){
			a.GetComponent<MeshRenderer>().enabled = true;
			a.GetComponent<MeshRenderer>().materials = textureTheme2;
			}
			// Theme 3 hides these meshes instead of assigning materials. A number outside 1–3
			// changes no renderer or sprite and only hides the sunset.
			if(themeId == 3){
			a.GetComponent<MeshRenderer>().enabled = false;
			}
		}
		foreach(GameObject a in comptoir){
			if(themeId == 1){
			a.GetComponent<MeshRenderer>().material = wood;
			}
			if(themeId == 2){
			a.GetComponent<MeshRenderer>().material = bamboo;
			}
			if(themeId == 3){
			a.GetComponent<MeshRenderer>().material = metal;
			}
		}
		if(themeId == 1){
		stool.GetComponent<SpriteRenderer>().sprite = stool1;
		}
		if(themeId == 2){
		stool.GetComponent<SpriteRenderer>().sprite = stool2;
		}
		if(themeId == 3){
		stool.GetComponent<SpriteRenderer>().sprite = stool3;
		}
		if (themeId == 2) {
			sunset.SetActive (true);
		} else {
			sunset.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
