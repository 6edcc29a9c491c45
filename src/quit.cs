/*
 * Draws a 150-pixel square texture button at the top-left corner that quits the application when
 * pressed.
 */
using UnityEngine;

public class quit : MonoBehaviour
{
	public Texture btnTextureTwo;

	void OnGUI ()
	{
		if (!btnTextureTwo) {
			Debug.LogError ("Please assign a texture on the inspector");
			return;
		}
		if (GUI.Button (new Rect(10,10,150,150),btnTextureTwo)) Application.Quit();
	}  
}
