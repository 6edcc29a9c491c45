/*
 * When any collider enters this trigger, it calls fadeOut on the main camera, waits two seconds,
 * then loads levelmenu.
 */
using UnityEngine;
using System.Collections;

public class teleporttolevelmenu : MonoBehaviour {

	public IEnumerator OnTriggerEnter (Collider other) {
		
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(2.0f);
		Application.LoadLevel ("levelmenu");
		
	}

}
