/*
 * Cycles through five theme icons on click, wrapping id from 4 back to 0. Each frame it shows
 * icons[id] and sets the shared Lock flag and the lock overlay from the PlayerPrefsX array
 * "ObjectsB", where 0 means locked. After a click, the tap hint fades.
 */
using UnityEngine;

public class MusicThemeScript : MonoBehaviour {
		
	public Sprite[] icons;
	
	public GameObject locked;
	public static bool Lock = false;

	public static int id = 0;
	public bool taped = false;

	public GameObject tap;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		GetComponent<SpriteRenderer>().sprite = icons[id];
		
		if(PlayerPrefsX.GetIntArray("ObjectsB")[id] == 0)
		{
			locked.SetActive(true);
			Lock = true;
		}
		else 
		{
			locked.SetActive(false);
			Lock = false;
		}
		
		if(taped){
		// Alpha drops by 0.1 every frame and keeps falling past zero, since nothing here resets
		// taped.
		tap.GetComponent<SpriteRenderer>().color -= new Color(0,0,0,0.1f);
		}
	}
	void OnMouseDown()
	{
		// id walks 0, 1, 2, 3, 4, 0, so icons and ObjectsB need at least five entries.
		if(id < 4)
		{
			id++;
		}
		else 
		{
			id = 0;
		}

		taped = true;
	}
}
