/*
 * Draws one text box per active player (PlayerBut.nbPlayer) using immediate-mode GUI and stores
 * the typed names, up to 25 characters each, in the static Players array. On repaint, an empty
 * unfocused box shows the placeholder, and a focused box loses it.
 */
using UnityEngine;
using System;

public class PlayerNameScript : MonoBehaviour {	
	
	public static string[] Players = new string[4] ;
	public int PlayerNb = 1;
  	public string _default = "Type your BarTag";

	public static string[] fakePlayers = new string[]{"Boby","Lara","Sam","Marty"};
	
	void Start()
	{
		// All four names start empty; boxes beyond nbPlayer keep "".
		for(int i = 0 ; i < 4 ; i++)
		Players[i] = "";
	}
	
	void Update()
	{
		PlayerNb = PlayerBut.nbPlayer;
	}
	
	void OnGUI()
	{	
		for(int i = 0; i < PlayerBut.nbPlayer;i++)
		{
			// Every box shares this control name, so the focus check matches when any box is
			// focused, not only box i.
			GUI.SetNextControlName("Type your BarTag");
			Players[i] = GUI.TextArea(new Rect(Screen.width/2,Screen.height/4 + i * Screen.height/10,Screen.width/8.5f,Screen.height/10) ,Players[i],25);
			
			if (UnityEngine.Event.current.type == EventType.Repaint)
		    {
		      	if (GUI.GetNameOfFocusedControl() == "Type your BarTag")
		      	{
		        	if (Players[i] == _default)
					{Players[i] = "";}
		      	}
		      	else
		      	{
		        	if (Players[i] == "")
					{Players[i] = _default;}
		      	}
			}
		}
	}
}
