using UnityEngine;

/// <summary>
/// Needs a Rigidbody; force is added each frame, so total push grows with frame rate.
/// </summary>
public class pushforwardsteady : MonoBehaviour
{
	public float pusherforce = 1;
	
	// Update is called once per frame
	void Update () {
		rigidbody.AddForce (0,0,pusherforce);
}
}
