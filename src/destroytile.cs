/*
 * Deactivates this tile's whole game object as soon as anything enters its trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class destroytile : MonoBehaviour
{
	public virtual void OnTriggerEnter (Collider other)
	{
		this.gameObject.SetActive(false);
	}
}
