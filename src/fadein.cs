using UnityEngine;

/// <summary>
/// Relies on a fader component on the main camera; SendMessage reaches it by method name.
/// </summary>
public class fadein : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		//start with the fade in
		Camera.main.SendMessage("fadeIn");
	}
}
