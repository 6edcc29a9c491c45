/*
 * On any trigger entry, saves tutorial as 1, which skipbutton reads to skip ahead, then fades out
 * and loads the lobby two seconds later.
 */
using UnityEngine;
using System.Collections;

public class teleporttolobby : MonoBehaviour {

	public IEnumerator OnTriggerEnter (Collider other) {
		
		PlayerPrefs.SetInt("tutorial", 1);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(2.0f);
		Application.LoadLevel ("lobby");
		
	}

}
