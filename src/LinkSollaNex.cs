using UnityEngine;

public class LinkSollaNex : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Tapping this object's collider opens the promotion page outside the game.
	/// </summary>
	void OnMouseDown()
	{
	Application.OpenURL("https://www.project.example/page");
	}
}
