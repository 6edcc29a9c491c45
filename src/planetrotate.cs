using UnityEngine;

/// <summary>
/// Turns 0.1 degrees on x and y each frame, so speed follows frame rate.
/// </summary>
public class planetrotate : MonoBehaviour
{
	// Update is called once per frame
	void Update ()
	{
		transform.Rotate (0.1f, 0.1f, 0);
	}
}
