/*
 * Tilt steering: x-acceleration pushes sideways, and y-acceleration minus the y tilt sampled at
 * Awake pushes forward, so the starting tilt counts as neutral.
 */
using System;
using UnityEngine;

[Serializable]
public class controller : MonoBehaviour
{
	public float steerforce = 1;
	public float pushforce = 1;
	public float yoffset = 0.6f;
	
	public virtual void Awake ()
	{
		yoffset = Input.acceleration.y;
	}
	
	public virtual void Update ()
	{
		
		this.GetComponent<Rigidbody>().AddForce (Input.acceleration.x * steerforce, 0, 0);
		this.GetComponent<Rigidbody>().AddForce (0, 0, (Input.acceleration.y - yoffset) * pushforce);
	}
}
