/*
 * Each frame picks one of five camera anchors from other scripts' static clicked flags and eases
 * the camera toward it, hiding pop-ups on every non-main view. Start creates the saved ObjectsB
 * array when absent and counts starts in NbGame, showing an interstitial on every third start.
 */
using UnityEngine;

public class CamScript : MonoBehaviour {
	public Transform option;
	public Transform main;
	public Transform howTo;
	public Transform ardoise;
	public Transform cashMachine;
	Transform[] positions = new Transform[5];
	public float transitionDuration = 2.5f;
	private int i;
	public GameObject popUps;
	public GameObject gender;
	public GameObject player;
	public GameObject tips;
	public GameObject fr;

	// Use this for initialization
	void Start () {
		positions [0] = option;
		positions [1] = main;
		positions [2] = howTo;
		positions [3] = ardoise;
		positions [4] = cashMachine;
		// The owned flags start all 0: musics 0 to 4, themes 2 and 3 at 7 and 8.
		if (PlayerPrefsX.GetIntArray ("ObjectsB").Length == 0) PlayerPrefsX.SetIntArray ("ObjectsB", new int[9]);
		Debug.Log (PlayerPrefs.GetInt ("NbGame"));
		// NbGame goes 0, 1, 2, and the start after that resets it to 0 and shows the ad.
		if (PlayerPrefs.GetInt ("NbGame") >= 2) {
			PlayerPrefs.SetInt("NbGame",0);
			GameObject.Find("Intersticial").GetComponent<IntersticialScript>().ShowInterstitial();
			Debug.Log ("SHoow");
		} else {
			PlayerPrefs.SetInt("NbGame",PlayerPrefs.GetInt ("NbGame") + 1);
		}
	}

	void Awake() {
	}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}

		// Flags are checked in order, so if several are set the first wins.
		if (decapsuleurScript.clicked) {
			i = 0;
			popUps.active = false;
		}else if(howToScript.clicked){
			i = 2;
			popUps.active = false;
		}else if(ArdoiseMainScript.clicked){
			i = 3;
			popUps.active = false;
		}else if(cashMachineScript.clicked){
			i = 4;
			popUps.active = false;
		} else {
			i = 1;
			// On the main view pop-ups change only while coaster.flipt holds, otherwise keeping
			// their last state.
			if(coaster.flipt){	
				if(tips.transform.localScale.x > 0.1f || fr.transform.localScale.x > 0.1f){
					popUps.active = false;
				}else{
					popUps.active = true;
				}
			}
		}
		move(positions [i]);
	}


	void move(Transform target) {
		// At 60 fps and timeScale 1 the factor is 0.1, covering a tenth of the remaining gap each
		// frame; timeScale 0 freezes the camera.
		this.transform.position = Vector3.Lerp(this.transform.position, target.position, Time.deltaTime * (Time.timeScale/transitionDuration) * 15);
		this.transform.rotation = Quaternion.Slerp(this.transform.rotation, target.rotation, Time.deltaTime * (Time.timeScale/transitionDuration) * 15);
	}
}
