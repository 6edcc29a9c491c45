/*
 * Each physics step, cancels the rigidbody's local velocity on every axis whose flag is false; a
 * true flag zeroes that axis first, leaving its motion untouched.
 */
using System;
using UnityEngine;

[AddComponentMenu("Physics/Constrain Motion")]
[Serializable]
public class ConstrainMotion : MonoBehaviour
{
	public bool xMotion = true;
	public bool yMotion = true;
	public bool zMotion = true;

	public virtual void FixedUpdate ()
	{
		Vector3 relVel = this.transform.InverseTransformDirection (this.GetComponent<Rigidbody>().velocity);
		if(xMotion)
			relVel.x = 0;
		if(yMotion)
			relVel.y = 0;
		if(zMotion)
			relVel.z = 0;
		this.GetComponent<Rigidbody>().AddRelativeForce(-relVel, ForceMode.VelocityChange);
	}
}
