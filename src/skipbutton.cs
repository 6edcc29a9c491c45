/*
 * On scene start, loads the lobby scene straight away when the saved key tutorial is 1, which
 * teleporttolobby sets.
 */
using UnityEngine;

public class skipbutton : MonoBehaviour
{
	public int tutorialcount;
	
	// Use this for initialization
	void Start ()
	{
		tutorialcount = PlayerPrefs.GetInt ("tutorial");
		
		if (tutorialcount == 1)
		{
		Application.LoadLevel("lobby");
		}
	}
}
