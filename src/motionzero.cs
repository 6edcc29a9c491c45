/*
 * Draws a texture button that, each time it is pressed, saves the device's current y acceleration
 * under the PlayerPrefs key offsety.
 */
using UnityEngine;

public class motionzero : MonoBehaviour
{
	public Texture btnTexture;
  
	void OnGUI ()
	{
		if (!btnTexture) {
			Debug.LogError ("Please assign a texture on the inspector");
			return;
		}
		if (GUI.Button ( new Rect (10,430,200,200),btnTexture)) PlayerPrefs.SetFloat("offsety", Input.acceleration.y);
	}
}
