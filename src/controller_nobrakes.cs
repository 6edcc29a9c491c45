/*
 * Tilt steering whose forward force uses the absolute y tilt minus saved "offsety"; for example, y
 * -0.5 with offset 0.2 pushes forward by 0.3 × pushforce.
 */
using System;
using UnityEngine;

[Serializable]
public class controller_nobrakes : MonoBehaviour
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
		this.GetComponent<Rigidbody>().AddForce (0, 0, (Mathf.Abs(Input.acceleration.y) - yoffset) * pushforce);
	}
}
