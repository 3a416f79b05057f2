using UnityEngine;

/// <summary>
/// Runs a round: a drink each second in an empty slot, the points and alcohol of the tapped drinks,
/// the toilets' relief, the HUD, and the end after 60 s or once the bouncer has stood 5 s, when the
/// score goes into the top ten and the wallet and the slate shows.
/// </summary>
public class colManager : MonoBehaviour {

	public static float alcoolLevel;
	public static int GameCount;
	public static bool combo;
	public static bool HeyGorgeous;
	public static bool special;
	public static bool RIPcombo;
	public static float tick;

	public BioDrinkScript[] slots;
	public TextMesh score;
	public TextMesh time;
	public GameObject slate;

	private int points;
	private int lastId = 99;
	private int streak;
	private int tombstones;
	private bool over;

	// Use this for initialization
	void Start () {
		alcoolLevel = 0;
		tick = 0;
		combo = false;
		HeyGorgeous = false;
		special = false;
		RIPcombo = false;
		points = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (over) {
			return;
		}
		int second = (int)tick;
		tick += Time.deltaTime;
		// Each whole second passed puts a drink in the first empty slot.
		if ((int)tick > second) {
			foreach (BioDrinkScript slot in slots) {
				if (slot.id == 99) {
					slot.id = Random.Range(0, 14);
					break;
				}
			}
		}
		foreach (BioDrinkScript slot in slots) {
			if (slot.taped) {
				Drink(slot);
			}
		}
		if (ToiletsScript.toilet) {
			alcoolLevel = alcoolLevel > 30 ? alcoolLevel - 30 : 0;
			ToiletsScript.toilet = false;
		}
		score.text = points.ToString();
		time.text = ((int)(60 - tick)).ToString();
		if (tick >= 60 || (EventScript.Bouncer && Time.timeSinceLevelLoad - EventScript.BouncerCount >= 5)) {
			End();
		}
	}

	void Drink(BioDrinkScript slot) {
		int earned = slot.getScore();
		// Twice the points in the states multiplicateurScript shows.
		if (HeyGorgeous || special || (alcoolLevel > 100 && alcoolLevel < 120)) {
			earned *= 2;
		}
		points += earned;
		slot.Point = earned;
		alcoolLevel += slot.getAL();
		if (alcoolLevel < 0) {
			alcoolLevel = 0;
		}
		streak = slot.id == lastId ? streak + 1 : 1;
		lastId = slot.id;
		combo = streak > 1;
		HeyGorgeous = streak > 2;
		special = slot.id == 12;
		// The third tombstone of the round is worth 1000 points.
		if (slot.id == 13 && ++tombstones == 3) {
			points += 1000;
			RIPcombo = true;
		}
		slot.id = 99;
		slot.taped = false;
	}

	void End() {
		over = true;
		// The lower scores move down one place and this one takes the place above them.
		int i = 9;
		while (i > 0 && PlayerPrefs.GetInt((i - 1) + "HScore") < points) {
			PlayerPrefs.SetInt(i + "HScore", PlayerPrefs.GetInt((i - 1) + "HScore"));
			PlayerPrefs.SetString(i + "HScoreName", PlayerPrefs.GetString((i - 1) + "HScoreName"));
			i--;
		}
		if (PlayerPrefs.GetInt(i + "HScore") < points) {
			PlayerPrefs.SetInt(i + "HScore", points);
			PlayerPrefs.SetString(i + "HScoreName", guiHandlerScript.Players[GameCount]);
		}
		PlayerPrefs.SetInt("Wallet", PlayerPrefs.GetInt("Wallet") + points);
		GameCount++;
		slate.SetActive(true);
	}
}
