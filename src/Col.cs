/*
 * Shows a drink sprite for this slot every frame, chosen by id. The value 99 clears the sprite;
 * any other id indexes a 13-entry table that Start fills from the inspector fields Drink0 to
 * Drink12.
 */
using UnityEngine;

public class Col : MonoBehaviour {

	public bool coaster;
	public int id = 99;			// 99 = default (empty)
	public bool empty = true;
	public bool clicked;
	public int time = -50;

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

	/// <summary>
	/// Index n holds Drinkn. Update indexes it directly with id, so any id other than 99 must lie
	/// between 0 and 12.
	/// </summary>
	private Sprite[] DrinksSprite = new Sprite[13];
	
	void Start () {
		
		DrinksSprite[0] = Drink0;
		DrinksSprite[1] = Drink1;
		DrinksSprite[2] = Drink2;
		DrinksSprite[3] = Drink3;
		DrinksSprite[4] = Drink4;
		DrinksSprite[5] = Drink5;
		DrinksSprite[6] = Drink6;
		DrinksSprite[7] = Drink7;
		DrinksSprite[8] = Drink8;
		DrinksSprite[9] = Drink9;
		DrinksSprite[10] = Drink10;
		DrinksSprite[11] = Drink11;
		DrinksSprite[12] = Drink12;

	}
	
	
	
	// Update is called once per frame
	void Update () {
		// For example, id 3 shows Drink3, while id 99 leaves the renderer with no sprite.
		if(id == 99)
		{
			GetComponent<SpriteRenderer>().sprite = null;
		}
		else 
		{
			GetComponent<SpriteRenderer>().sprite = DrinksSprite[id];
		}
	}
	
	
	void OnMouseDown()
	{
	}
}
