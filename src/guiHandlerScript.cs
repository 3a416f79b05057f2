/*
 * Draws one name field per player, up to PlayerBut.nbPlayer, and keeps the entered names in the
 * static Players array. Empty fields show a placeholder: the saved PlayerPrefs name for that
 * player, or "Your BarTag".
 */
using UnityEngine;

public class guiHandlerScript : MonoBehaviour {

	public GameObject nbPlayer;
	public GameObject gender;
	public GUIStyle style;
	public static string[] Players = new string[4];
	public static string[] fakePlayers = {"Boby", "Lara", "Sam", "Marty"};
	public int PlayerNb = 1;
	public string _default = "Your BarTag";

	void Start () {
				for (int i=0; i<4; i++) {
						Players [i] = string.Empty;
				}
	}
	
	// Update is called once per frame
	void Update () {
		PlayerNb = PlayerBut.nbPlayer;
	}
	
	void OnGUI(){
		GUI.skin.settings.tripleClickSelectsLine = true;		
		
		for(int i=0; i < PlayerBut.nbPlayer; i++){
			// The key is 1-based, so field 0 reads Player1.
			if(PlayerPrefs.GetString("Player"+(i+1).ToString()) != string.Empty )
			{
				_default = PlayerPrefs.GetString("Player"+(i+1).ToString());
			}
			else {
				_default="Your BarTag";
			}
			style.fontSize = (Screen.height)/20;
			GUI.SetNextControlName("Player"+(i+1).ToString());
			// Each field is capped at 15 characters, and rows step down by a tenth of the screen
			// height. For example, with a 1000-pixel height, field 1 sits at y = 200 + 100 = 300.
			Players[i] = GUI.TextArea(new Rect(Screen.width/2, Screen.height/5+i*Screen.height/10, Screen.width/5f, Screen.height/10), Players[i], 15,style);
			
			// Placeholder swap happens only on repaint: cleared when this field has the focus,
			// refilled when empty.
			if (UnityEngine.Event.current.type == EventType.repaint) {
				// The focused field's placeholder is cleared, but typed text is left alone.
				if(GUI.GetNameOfFocusedControl() == "Player"+(i+1).ToString()){
					if(Players[i] == _default){
						Players[i] = string.Empty;
					}
				}
				else
				{	
					if(Players[i] == string.Empty)
					{
						Players[i] = _default;
					}
				}
			}
		}
	}
}
