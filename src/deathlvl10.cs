/*
 * When something enters the trigger, fades out the main camera and loads "lvl10" after two
 * seconds.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class deathlvl10 : MonoBehaviour
{
	public virtual IEnumerator OnTriggerEnter (Collider other)
	{
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(2);
		Application.LoadLevel("lvl10");
	}
}
