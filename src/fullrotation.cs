using UnityEngine;

public class fullrotation : MonoBehaviour
{
	/// <summary>
	/// Degrees per frame on each axis; a negative value reverses that axis.
	/// </summary>
	public float xspeed = -0.05f;
	public float yspeed = -0.05f;
	public float zspeed = -0.05f;

	// Update is called once per frame
	void Update ()
	{
		// rotate in all axes
		transform.Rotate(xspeed,yspeed,zspeed);
	}
}
