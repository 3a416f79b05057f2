/*
 * Draws a shadowed "+Point" label near this object's screen x that rises from mid-screen at 200
 * pixels per second.
 */
using UnityEngine;

public class scoreDrink : MonoBehaviour {
	public float Point;
	float GetHitEffect = 0.0f;
	float targY;
	Vector3 PointPosition ;
	public GUISkin PointSkin ;
	public GUISkin PointSkinShadow ;


	// Use this for initialization
	void Start () {
		targY = Screen.height / 2;
	}

	void OnGUI (){
		Vector3 temp = Camera.main.WorldToScreenPoint (PointPosition);
		GetHitEffect += Time.deltaTime *30 ;
		// Each OnGUI call adds 30 times deltaTime, so alpha stays at 1 or more until 50 and
		// reaches zero at 57. For example, 53 gives 1 - 3/7 ≈ 0.57.
		GUI.color =new Color (1, 1, 1, 1 - (GetHitEffect -50 )/ 7);
		
		GUI.skin = PointSkinShadow ;
		GUI.Label (new Rect (temp.x +8, targY -2, 80, 70),  "+" + Point );
		GUI.skin = PointSkin;
		GUI.Label (new Rect (temp.x +10, targY, 120, 120),  "+" + Point );
	}
	
	// Update is called once per frame
	void Update () {

		// Integer Random.Range(-1, 1) returns -1 or 0, so the position jitters.
		PointPosition =transform.position + new Vector3 (Random.Range (-1, 1), 0, Random.Range (-1, 1));
		
		targY -= Time.deltaTime * 200f;
	}
}
