/*
 * Shop button: each frame it shows the Buy sprite and allows purchase only if the saved Wallet
 * covers PopCashScript.price and saved ObjectsB flag id is 0; a tap deducts the price and sets
 * that flag to 1.
 */
using UnityEngine;

public class BuyScript : MonoBehaviour {

	public bool buyable;
    public Sprite nBuy;
    public Sprite Buy;
    public GameObject bougth;
    /// <summary>
    /// Static, so every buy button shares one index.
    /// </summary>
    public static int id;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt ("Wallet") >= PopCashScript.price && PlayerPrefsX.GetIntArray("ObjectsB")[id] == 0 ) {
            this.GetComponent<SpriteRenderer>().sprite = Buy;
			buyable = true;
		} else {
            this.GetComponent<SpriteRenderer>().sprite = nBuy;
			buyable = false;
		}
		
		if (PlayerPrefsX.GetIntArray("ObjectsB")[id] == 1 ) {
			bougth.SetActive(true);
		}else{
			bougth.SetActive(false);
		}
	}

	void OnMouseDown() {
		if(buyable){
			PlayerPrefs.SetInt("Wallet", PlayerPrefs.GetInt("Wallet") - PopCashScript.price);
             int[] tmp = PlayerPrefsX.GetIntArray("ObjectsB");
             tmp[id] = 1;
			 PlayerPrefsX.SetIntArray("ObjectsB",tmp);
		}
	}
}
