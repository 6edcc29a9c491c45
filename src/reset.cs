/*
 * Draws a 150-pixel square texture button at (10,160) that loads the scene named calibrate when
 * pressed.
 */
using UnityEngine;

public class reset : MonoBehaviour
{
  public Texture btnTexture;
  
	void OnGUI ()
	{
		if (!btnTexture) {
			Debug.LogError ("Please assign a texture on the inspector");
			return;
		}
		if (GUI.Button ( new Rect (10,160,150,150),btnTexture)) Application.LoadLevel("calibrate");
	}
}
