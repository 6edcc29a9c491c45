/*
 * At start, dir is scaled to length 1 only if it is longer, so (3,4,0) becomes (0.6,0.8,0).
 */
using UnityEngine;
public class normalize2 : MonoBehaviour
{
	public Vector3 dir = Vector3.zero;
	void Start(){
		if (dir.sqrMagnitude <= 1) return;
		dir.Normalize ();
	}           
}
