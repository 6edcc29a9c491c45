/*
 * Draws a 200-pixel square texture button at (10,640) that loads calibrate, and logs an error on
 * every GUI event while no texture is assigned.
 */
using UnityEngine;

public class resetcalibrationbutton : MonoBehaviour
{
  public Texture btnTexture;
  
	void OnGUI ()
	{
		if (!btnTexture) {
			Debug.LogError ("Please assign a texture on the inspector");
			return;
		}
		if (GUI.Button ( new Rect (10,640,200,200),btnTexture)) Application.LoadLevel("calibrate");
	}
}
