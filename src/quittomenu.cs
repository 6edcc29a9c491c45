/*
 * Draws a 150-pixel square texture button at the top-left corner that loads the scene named
 * levelmenu when pressed.
 */
using UnityEngine;

public class quittomenu : MonoBehaviour
{
	public Texture btnTextureTwo;
	
	void OnGUI ()
	{
		if (!btnTextureTwo) {
			Debug.LogError ("Please assign a texture on the inspector");
			return;
		}
		if (GUI.Button (new Rect(10,10,150,150),btnTextureTwo)) Application.LoadLevel("levelmenu");
	}  
}
