using UnityEngine;

/// <summary>
/// Rotation is per frame, not scaled by time, so the spin rate follows frame rate.
/// </summary>
public class fastspin : MonoBehaviour {

	// Update is called once per frame
	void Update ()
	{
		// rotate y
		transform.Rotate(0,-1,0);
	}
}
