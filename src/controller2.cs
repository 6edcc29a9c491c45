/*
 * Tilt steering: x-acceleration pushes sideways, and y-acceleration minus the saved "offsety"
 * preference, read once at Awake and 0 if unset, pushes forward.
 */
using System;
using UnityEngine;

[Serializable]
public class controller2 : MonoBehaviour
{
	public float steerforce = 1;
	public float pushforce = 1;
	public float yoffset;
	
	public virtual void Awake ()
	{
		yoffset = PlayerPrefs.GetFloat("offsety");
	}
	
	public virtual void Update ()
	{
		
		this.GetComponent<Rigidbody>().AddForce (Input.acceleration.x * steerforce, 0, 0);
		this.GetComponent<Rigidbody>().AddForce (0, 0, (Input.acceleration.y - yoffset) * pushforce);
	}
}
