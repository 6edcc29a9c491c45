/*
 * Draws a texture button, and each press scales dir to unit length, leaving it unchanged when its
 * length is 1 or less.
 */
using UnityEngine;
public class normalizespace : MonoBehaviour
{
	public Texture btnTextureThree;
	public Vector3 dir = Vector3.zero;
	
	void OnGUI ()
	{
		if (!btnTextureThree) {
			Debug.LogError ("Please assign a texture on the inspector");
			return;
		}
		if (GUI.Button (new Rect(440,10,200,200),btnTextureThree)) {
			if (dir.sqrMagnitude <= 1) return;
			dir.Normalize ();
		}
	}           
}
