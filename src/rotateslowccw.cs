using UnityEngine;

/// <summary>
/// Mirrors rotateslow with -0.3 degrees per frame around y.
/// </summary>
public class rotateslowccw : MonoBehaviour
{
	// Update is called once per frame
	void Update ()
	{
		// rotate y
		transform.Rotate(0,-0.3f,0);
	}
}
