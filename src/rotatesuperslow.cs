using UnityEngine;

/// <summary>
/// Degrees per frame around y; negative turns the same way as rotateslowccw.
/// </summary>
public class rotatesuperslow : MonoBehaviour
{
	public float rotspeed = -0.05f;

	// Update is called once per frame
	void Update ()
	{
		// rotate y
		transform.Rotate(0,rotspeed,0);
	}
}
