/*
 * On trigger entry, saves preference "lvl8" as 1, shows the completion text, fades the camera,
 * then loads "levelmenu" two seconds later.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class lvl8complete : MonoBehaviour
{
	public GameObject completetext;
	
	public virtual IEnumerator OnTriggerEnter (Collider other)
	{
		PlayerPrefs.SetInt ("lvl8", 1);
		completetext.SetActive(true);
		Camera.main.SendMessage("fadeOut");
		yield return new WaitForSeconds(2);
		Application.LoadLevel("levelmenu");
	}
}
