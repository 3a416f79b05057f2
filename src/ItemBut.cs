using UnityEngine;

/// <summary>
/// One item of the shop: a tap fills the popup with its price, description and preview, and shows
/// it. The id is its place in ObjectsB: musics 0 to 4, themes 2 and 3 at 7 and 8.
/// </summary>
public class ItemBut : MonoBehaviour {
	public int id;
	public int price;
	public string description;
	public GameObject popUp;

	void OnMouseDown(){
		PopCashScript.iconId = id;
		PopCashScript.price = price;
		popUp.GetComponent<PopCashScript>().description = description;
		popUp.SetActive(true);
		// A music plays its preview; a theme shows its picture.
		if (id < 5) {
			ImgScript.Player = true;
			ImgScript.i = id;
		} else {
			ImgScript.Player = false;
			ImgScript.idTheme = id - 7;
		}
	}
}
