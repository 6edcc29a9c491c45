/*
 * When anything enters this trigger, sends "fadeOut" to the main camera, waits two seconds, then
 * loads scene "Rollin".
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class deathcollider : MonoBehaviour
{
	public virtual IEnumerator OnTriggerEnter (Collider other)
	{
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Rollin");
	}
}
