using UnityEngine;

public class PopCashScript : MonoBehaviour {

	public static int price;
	public static int iconId;

	public string description;
	public TextMesh Description;
	public TextMesh Price;

	public GameObject But;
	public GameObject Img;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Static price and iconId are pushed into the button and labels every frame.
		BuyScript.id = iconId;

		Description.text = description;
		Price.text = price.ToString();
	}
}
