/*
 * On click, saves four names from guiHandlerScript.Players to PlayerPrefs. It then swaps
 * fakePlayers in for blank or placeholder names and loads the scene "BarTapMainTest".
 */
using UnityEngine;

public class LoadGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void Reload()
	{
	}

	void OnMouseDown()
	{
		// Names are saved before the swap, so PlayerPrefs receives placeholders or blanks as
		// typed.
		PlayerPrefs.SetString("Player1", guiHandlerScript.Players[0]);
		PlayerPrefs.SetString("Player2", guiHandlerScript.Players[1]);
		PlayerPrefs.SetString("Player3", guiHandlerScript.Players[2]);
		PlayerPrefs.SetString("Player4", guiHandlerScript.Players[3]);
		
		for(int i = 0; i < 4 ; i++)
		{
			// For example, a Players[1] of " " becomes fakePlayers[1].
			if(guiHandlerScript.Players[i] == "Your BarTag" || guiHandlerScript.Players[i] == "" || guiHandlerScript.Players[i] == " ")
			{
				guiHandlerScript.Players[i] = guiHandlerScript.fakePlayers[i];
			}
		}
		Application.LoadLevel("BarTapMainTest");
	}
}
