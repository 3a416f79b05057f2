/*
 * Each frame, copies the shared alcohol level into two bar textures, tinting both from green
 * toward red and widening the first.
 */
using UnityEngine;

public class ALBarScript : MonoBehaviour {

    public float curAl;
    private float maxAl = 120;

    public GameObject liquid;
    public GameObject liquidC;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        curAl = colManager.alcoolLevel;
        // At 60 of maxAl 120, both textures get the colour (0.5, 0.5, 0, 0.5).
        liquid.guiTexture.color = new Color(curAl / maxAl, 1 - curAl / maxAl, 0, 0.5f);
        liquidC.guiTexture.color = new Color(curAl / maxAl, 1 - curAl / maxAl, 0, 0.5f);
        Rect theRect = liquid.guiTexture.pixelInset;
        theRect.width = curAl;
        liquid.guiTexture.pixelInset = theRect;
	}
}
