using UnityEngine;

public class howToHandlerScript : MonoBehaviour {

	public GameObject rulesBut;
	public GameObject drinkBut;
	public GameObject rules;
	public GameObject drinks;
	public Transform cartePosV;
	public Transform cartePosP;
	public Transform rulesPosV;
	public Transform rulesPosP;
	public Transform moveDrinks;
	public Transform moveRules;
	public float transitionDuration = 2.5f;

	// Use this for initialization
	void Start () {
		// Starts with the same targets a rulesBut tap sets.
		moveRules = rulesPosV;
		moveDrinks = cartePosP;
	}
	
	// Update is called once per frame
	void Update () {
		if (rulesBut.GetComponent<ButScript>().taped) 
		{
			moveRules = rulesPosV;
			moveDrinks = cartePosP;
			// Flags are consumed here so one tap switches targets once.
			rulesBut.GetComponent<ButScript>().taped = false;
		}
		if (drinkBut.GetComponent<ButScript>().taped) 
		{	
			moveRules = rulesPosP;
			moveDrinks = cartePosV;
			drinkBut.GetComponent<ButScript>().taped = false;
		}
		move (rules.transform, moveRules);
		move (drinks.transform, moveDrinks);
	}


	void move(Transform obj, Transform target){
		// obj eases from where it stands, so each frame covers a fraction of what remains: at
		// 2.5 s, timeScale 1 and 1/60 s frames, t = 0.0167 * 0.4 * 15 = 0.1.
		obj.position = Vector3.Lerp(obj.position, target.position, Time.deltaTime*(Time.timeScale/transitionDuration)*15);
		obj.rotation = Quaternion.Slerp(obj.rotation, target.rotation, Time.deltaTime*(Time.timeScale/transitionDuration)*15);
	}
}
