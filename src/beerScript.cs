using UnityEngine;

/// <summary>
/// The beer standing on the coaster; coaster marks it tapped before destroying it.
/// </summary>
public class beerScript : MonoBehaviour {
	public bool taped;
}
