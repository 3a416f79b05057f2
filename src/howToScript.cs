using UnityEngine;

/// <summary>
/// The bar menu's how-to: a tap plays its sound and toggles the static flag CamScript reads to move
/// the camera.
/// </summary>
public class howToScript : MonoBehaviour {
	public static bool clicked = false;
	public AudioClip son;

	void OnMouseDown()
	{
		audio.PlayOneShot(son,SoundBut.vol);
		clicked =!clicked;
	}
}
