/*
 * Steps a drink picture through fourteen sprites on each tap and shows that drink's score and A.L.
 * value in a text mesh. The index i is static, so every instance shares it. Update reads i each
 * frame to choose the sprite and the values, and the first tap also starts fading the tap hint.
 */
using UnityEngine;

public class bioDrink : MonoBehaviour {
	public static int i=0;
	public int score;
	public float AL;

	public Sprite Drink0;
	public Sprite Drink1;
	public Sprite Drink2;
	public Sprite Drink3;
	public Sprite Drink4;
	public Sprite Drink5;
	public Sprite Drink6;
	public Sprite Drink7;
	public Sprite Drink8;
	public Sprite Drink9;
	public Sprite Drink10;
	public Sprite Drink11;
	public Sprite Drink12;
	public Sprite Drink13;
	/// <summary>
	/// Filled in Start from the fourteen inspector slots so Update can index it by i.
	/// </summary>
	private Sprite[] DrinksSprite = new Sprite[14];
	public TextMesh scoreAl;
	public bool taped;
	public GameObject tap;


	// Use this for initialization
	void Start () {
		DrinksSprite[0]=Drink0;
		DrinksSprite[1]=Drink1;
		DrinksSprite[2]=Drink2;
		DrinksSprite[3]=Drink3;
		DrinksSprite[4]=Drink4;
		DrinksSprite[5]=Drink5;
		DrinksSprite[6]=Drink6;
		DrinksSprite[7]=Drink7;
		DrinksSprite[8]=Drink8;
		DrinksSprite[9]=Drink9;
		DrinksSprite[10]=Drink10;
		DrinksSprite[11]=Drink11;
		DrinksSprite[12]=Drink12;
		DrinksSprite[13]=Drink13;
		transform.localScale = new Vector2 (0.07f,0.07f);
		GetComponent<BoxCollider> ().size = new Vector3 (14f,14f,0f);
	
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<SpriteRenderer>().sprite = DrinksSprite[i];
		// For indices 2 to 12 the score is ten times A.L., for example 7 gives 85 and 8.5; indices
		// 0, 1 and 13 score zero.
		switch (i){
		case 0: 
			score = 0;
			AL = 0f;
			break;
		case 1: 
			score = 0;
			AL = -5f;
			break;
		case 2: 
			score = 42;
			AL = 4.2f;
			break;
		case 3:
			score = 45;
			AL = 4.5f;
			break;
		case 4:
			score = 55;
			AL = 5.5f;
			break;
		case 5:
			score = 71;
			AL = 7.1f;
			break;
		case 6:
			score = 74;
			AL = 7.4f;
			break;
		case 7:
			score = 85;
			AL = 8.5f;
			break;
		case 8:
			score = 86;
			AL = 8.6f;
			break;
		case 9:
			score = 90;
			AL = 9f;
			break;
		case 10:
			score = 91;
			AL = 9.1f;
			break;
		case 11:
			score = 100;
			AL = 10f;
			break;
		case 12:
			score = 110;
			AL = 11f;
			break;
		case 13:
			score = 0;
			AL = 20f;
			break;
		default: 
			score = 0;
			AL = 0f;
			break;
		}
		scoreAl.text = "Score: " + score + " - A.L: " + AL ;

		if (taped){
				// Alpha drops by 0.1 every frame while taped stays true, so the hint is fully
				// transparent after ten frames.
				tap.GetComponent<SpriteRenderer> ().color -= new Color (0f, 0f, 0f, 0.1f);
		}
	}
	void OnMouseDown(){
		// Wrapping 13 back to 0 keeps i inside the fourteen sprites.
		if (i==13){
			i=0;
		} else {
				i++;
		} 
		taped = true;
	}
}
