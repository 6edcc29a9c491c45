/*
 * When something enters the trigger, fades out the main camera and reloads "lvl1" after two
 * seconds.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class deathlvl1 : MonoBehaviour
{
	public virtual IEnumerator OnTriggerEnter (Collider other)
	{
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(2);
		Application.LoadLevel("lvl1");
	}
}
