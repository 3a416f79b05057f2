/*
 * Each frame picks this sprite from the theme array fixed in Start, by gender and colManager
 * state: slot 4 above 120 alcohol with the warning shown, slots 2 or 3 on HeyGorgeous, and 0 or 1
 * otherwise. Sounds play once when their sprite first appears. The warning sound also records its
 * start time in the static BouncerCount and sets Bouncer, and every branch below the limit clears
 * both.
 */
using UnityEngine;

public class EventScript : MonoBehaviour {

	public static bool Bouncer;
	public static float BouncerCount = 0;
	public int themeId = 1;
	/// <summary>
	/// Each array needs at least five sprites; slots 0 and 2 serve when GenderScript.m is true, 1
	/// and 3 otherwise.
	/// </summary>
	public Sprite[] classic;
	public Sprite[] hawaian;
	public Sprite[] space;
    public GameObject warning;
    private Sprite[] theme;
    private bool playedw;
    private bool playedhf;
    private bool playedhm;
    public AudioClip w;
    public AudioClip hf;
    public AudioClip hm;
    // Use this for initialization
    void Start () {
		this.transform.localScale = new Vector2(0.1f,0.1f);
		// Statics outlive the scene, so the count is cleared on every start.
		BouncerCount = 0;
		this.transform.position = Camera.main.ViewportToWorldPoint(new Vector3(0.93f, 0.35f, 7));
		if (themeScript.Lock) {
			themeId = 1;
		}else{
			// A stored themeId of 1 selects hawaian and 2 selects space.
			themeId = themeScript.themeId +1;
		}
	}
	
	// Update is called once per frame
	void Update () {

		if (GenderScript.m) {
			// This branch keeps playedw, so the warning sound plays once per crossing of 120.
			if(colManager.alcoolLevel > 120){
				this.GetComponent<SpriteRenderer>().sprite = Theme(4);
                // Clearing playedhm lets the hm sound play again on the next HeyGorgeous.
                playedhm = false;
                warning.SetActive(true);
			} else if(colManager.HeyGorgeous){
				this.GetComponent<SpriteRenderer>().sprite = Theme(2);
				BouncerCount =0;
				playedw = false;
				Bouncer = false;
                warning.SetActive(false);
            } else if (colManager.special){
				this.GetComponent<SpriteRenderer>().sprite = Theme(0);
				BouncerCount =0;
				playedw = false;
				Bouncer = false;
                warning.SetActive(false);
                playedhm = false;
            } else {
				this.GetComponent<SpriteRenderer>().sprite = Theme(0);
				BouncerCount =0;
				playedw = false;
				Bouncer = false;
                warning.SetActive(false);
                playedhm = false;
            }
		} else {
			if(colManager.alcoolLevel > 120){
				this.GetComponent<SpriteRenderer>().sprite = Theme(4);
                playedhf = false;
                warning.SetActive(true);
			} else if(colManager.HeyGorgeous){
				this.GetComponent<SpriteRenderer>().sprite = Theme(3);
				BouncerCount =0;
				playedw = false;
				Bouncer = false;
                warning.SetActive(false);
            }else if (colManager.special){
				this.GetComponent<SpriteRenderer>().sprite = Theme(1);
				BouncerCount =0;
				playedw = false;
				playedhf = false;
				Bouncer = false;
                warning.SetActive(false);
            } else {
				this.GetComponent<SpriteRenderer>().sprite = Theme(1);
				BouncerCount =0;
				playedw = false;
                playedhf = false;
				Bouncer = false;
                warning.SetActive(false);
            }
		}

        if (this.GetComponent<SpriteRenderer>().sprite == Theme(4) && !playedw)
        {
            this.GetComponent<AudioSource>().clip = w;
            audio.PlayOneShot(w, SoundBut.vol);
            playedw = true;
            // For example, crossing 120 at 42.5 seconds into the level stores 42.5.
            BouncerCount = Time.timeSinceLevelLoad;
            Bouncer = true;
        }

        if (this.GetComponent<SpriteRenderer>().sprite == Theme(3) && !playedhf)
        {
			this.GetComponent<AudioSource>().clip = hf;
            audio.PlayOneShot(hf, SoundBut.vol);
            playedhf = true;
        }

        if (this.GetComponent<SpriteRenderer>().sprite == Theme(2) && !playedhm)
        {
			this.GetComponent<AudioSource>().clip = hm;
            audio.PlayOneShot(hm, SoundBut.vol);
            playedhm = true;
        }

	}

	/// <summary>
	/// Any themeId other than 2 or 3 uses classic.
	/// </summary>
	Sprite Theme(int id) {
		if (themeId == 2) {
			return hawaian [id];
		} else if(themeId == 3){
				return space [id];
		} else {
			return classic [id];
		}
	}
}
