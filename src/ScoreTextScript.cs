/*
 * Fills ten text meshes with a leaderboard in Start. Entry n reads the PlayerPrefs keys
 * "nHScoreName" and "nHScore", for n from 0 to 9.
 */
using UnityEngine;

public class ScoreTextScript : MonoBehaviour {

	public TextMesh score1;
	public TextMesh score2;
	public TextMesh score3;
	public TextMesh score4;
	public TextMesh score5;
	public TextMesh score6;
	public TextMesh score7;
	public TextMesh score8;
	public TextMesh score9;
	public TextMesh score10;

	/// <summary>
	/// Filled in Start from score1 to score10 so the loop can address them by index; all ten must
	/// be assigned.
	/// </summary>
	private TextMesh[] scores = new TextMesh[10];

	void Start () {

		renderer.material = new Material(Shader.Find("GUI/Text Shader"));

		scores[0] = score1;
		scores[1] = score2;
		scores[2] = score3;
		scores[3] = score4;
		scores[4] = score5;
		scores[5] = score6;
		scores[6] = score7;
		scores[7] = score8;
		scores[8] = score9;
		scores[9] = score10;

		for(int i = 0; i < 10 ; i++)
		{
			// Missing keys read as an empty name and 0, so an unset entry shows ": 0".
			scores[i].text = PlayerPrefs.GetString(i+"HScoreName") + ": " + PlayerPrefs.GetInt(i+"HScore").ToString();
		}



	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
