using System;
using UnityEngine;
   
[Serializable]
public class SmoothFollow : MonoBehaviour
{
	public Transform target;
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;

	/// <summary>
	/// LateUpdate runs after Update has moved the target, so the camera uses this frame's position.
	/// </summary>
	public virtual void LateUpdate ()
	{
		// Early out if we don't have a target
		if (!target) {
			return;
		}

		// Calculate the current rotation angles
		float wantedRotationAngle = target.eulerAngles.y;
		float wantedHeight = target.position.y + this.height;

		float currentRotationAngle = this.transform.eulerAngles.y;
		float currentHeight = this.transform.position.y;

		// Damp the rotation around the y-axis
		// The lerp fraction scales with frame time. For example, 3 × 0.02 s moves 6% of the
		// remaining angle. LerpAngle wraps, so 350 to 10 turns 20 degrees.
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);

		// Convert the angle into a rotation
		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
      
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		this.transform.position = target.position;
		// The offset uses the damped yaw rather than the target's, so the camera swings behind
		// gradually.
		this.transform.position -= currentRotation * Vector3.forward * distance;

		// Set the height of the camera
		transform.position = new Vector3(this.transform.position.x,currentHeight,this.transform.position.z);

		// Always look at the target
		transform.LookAt (target);
	}
}
