/*
 * A tappable drink slot: id picks one of 14 sprites, with 99 meaning empty, and Update re-derives
 * score and AL from id every frame for callers of getScore and getAL. A tap on a filled slot sets
 * taped, plays the slurp unless coaster is set, and starts a floating "+Point" label that OnGUI
 * draws while Point is 0 or more. The static i is shared by every instance.
 */
using UnityEngine;

public class BioDrinkScript : MonoBehaviour {

    public Sprite Drink0;
    public Sprite Drink1;
    public Sprite Drink2;
    public Sprite Drink3;
    public Sprite Drink4;
    public Sprite Drink5;
    public Sprite Drink6;
    public Sprite Drink7;
    public Sprite Drink8;
    public Sprite Drink9;
    public Sprite Drink10;
    public Sprite Drink11;
    public Sprite Drink12;
    public Sprite Drink13;
	public bool taped;
	public bool empty = true;

	public bool coaster;
	public bool clicked;
	public AudioClip slurp;

	public int score;
	public float AL;
	private float GetHitEffect;
	private float targY;
	private Vector3 PointPosition;
	public GUISkin PointSkin;
	public GUISkin PointSkinShadow;
	public GUIStyle myStyle;
    public Font myFont;

    /// <summary>
    /// Filled from the Drink fields in Start; id must be 0 to 13 or 99, since any other value
    /// indexes outside this array.
    /// </summary>
    private Sprite[] DrinksSprite = new Sprite[14];
    public int id = 99;

    public int time = -50;
	/// <summary>
	/// Starts below zero, so no label is drawn until something sets Point to 0 or more.
	/// </summary>
	public float Point = -20;
	/// <summary>
	/// Holds the last nonzero id displayed by any instance, or the value given to setI.
	/// </summary>
	public static int i = 0;

	// Use this for initialization
	void Start () {

        myStyle = new GUIStyle();
        myStyle.font = myFont;
 
        DrinksSprite[0] = Drink0;
        DrinksSprite[1] = Drink1;
        DrinksSprite[2] = Drink2;
        DrinksSprite[3] = Drink3;
        DrinksSprite[4] = Drink4;
        DrinksSprite[5] = Drink5;
        DrinksSprite[6] = Drink6;
        DrinksSprite[7] = Drink7;
        DrinksSprite[8] = Drink8;
        DrinksSprite[9] = Drink9;
        DrinksSprite[10] = Drink10;
        DrinksSprite[11] = Drink11;
        DrinksSprite[12] = Drink12;
        DrinksSprite[13] = Drink13;
		transform.localScale = new Vector2(0.1f,0.1f);
        GetComponent<BoxCollider>().size = new Vector2(10f, 10f);
    }
	
	// Update is called once per frame
	void Update () {

        if (id == 99) {
            this.GetComponent<SpriteRenderer>().sprite = null;
            empty = true;
        }else{
            empty = false;
            // Id 0 leaves i unchanged, so i keeps the previous nonzero drink.
            if (id == 0) {
                this.GetComponent<SpriteRenderer>().sprite = DrinksSprite[id];
            }else {
                this.GetComponent<SpriteRenderer>().sprite = DrinksSprite[id];
                i = id;
            }
        }

        // Most ids pair a score of ten times AL, such as id 5 with 71 and 7.1; ids 0, 1 and 13
        // score 0, id 1 gives AL -5, and 99 falls to the default.
        switch (id) {
            case 0:
                score = 0;
                AL = 0;
                break;
            case 1:
                score = 0;
                AL = -5;
                break;
            case 2:
                score = 42;
                AL = 4.2f;
                break;
            case 3:
                score = 45;
                AL = 4.5f;
                break;
            case 4:
                score = 55;
                AL = 5.5f;
                break;
            case 5:
                score = 71;
                AL = 7.1f;
                break;
            case 6:
                score = 74;
                AL = 7.4f;
                break;
            case 7:
                score = 85;
                AL = 8.5f;
                break;
            case 8:
                score = 86;
                AL = 8.6f;
                break;
            case 9:
                score = 90;
                AL = 9f;
           
                break;
            case 10:
                score = 91;
                AL = 9.1f;
                break;
            case 11:
                score = 100;
                AL = 10;
                break;
            case 12:
                score = 110;
                AL = 11;
                break;
            case 13:
                score = 0;
                AL = 20;
                break;
            default:
                score = 0;
                AL = 0;
                break;
        
        }
		
		// The label rises 200 pixels per second, since GUI y counts from the top: it starts at
		// Screen.height/2, which is 540 on a 1080-pixel screen, and is at 340 a second later.
		targY = targY - Time.deltaTime *200;
	}
	void OnGUI() {
		if (Point >= 0) {
			Vector3 targetPos = Camera.main.WorldToScreenPoint(PointPosition );
			// Alpha stays above 1 until GetHitEffect passes 57; each tap adds only deltaTime times
			// 30, about 0.5 at 60 fps.
			GUI.color = new Color(1,1,1,1-(GetHitEffect-50)/7);
			GUI.skin = PointSkinShadow;
			GUI.skin.label.fontSize = Screen.height/8;
			// The shadow copy is drawn first, 2 pixels left of and above the main label; only x
			// follows the drink, while y comes from targY.
			GUI.Label(new Rect(targetPos.x +8, targY-2, Screen.width/3, Screen.width/5), "+"+Point.ToString());
			GUI.skin = PointSkin;
			GUI.skin.label.fontSize = Screen.height/8;
			GUI.Label(new Rect(targetPos.x +10, targY, Screen.width/3, Screen.width/5), "+"+Point.ToString());
		}
	}
	
	void OnMouseDown() {
        if (!empty) {
            taped = true;
            if (!coaster) {
                audio.PlayOneShot(slurp,SoundBut.vol/4);
            }
            GetHitEffect = GetHitEffect + Time.deltaTime *30;
            PointPosition = transform.position;
            targY = Screen.height / 2;
        }
	}
	/// <summary>
	/// The parameter shadows the id field, so only the static i changes.
	/// </summary>
	public void setI(int id){
		i = id;
    }
    public int getScore() {
        return score;
    }
    public float getAL() {
        return AL;
    }
}
