using UnityEngine;

/// <summary>
/// Positive y turns opposite to rotateslowccw at the same 0.3 degrees per frame.
/// </summary>
public class rotateslow : MonoBehaviour {

// Update is called once per frame
	void Update ()
{
	// rotate y
	transform.Rotate(0,0.3f,0);
}
}
