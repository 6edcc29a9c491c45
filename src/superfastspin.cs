using UnityEngine;

/// <summary>
/// Ten times rotateslow's rate, at -3 degrees per frame around y.
/// </summary>
public class superfastspin : MonoBehaviour {

	// Update is called once per frame
	void Update ()
	{
		// rotate y
		transform.Rotate(0,-3,0);
	}
}
