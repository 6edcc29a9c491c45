/*
 * Pushes this rigidbody with a force of 10 along x on each trigger entry.
 */
using UnityEngine;

public class tileflipper : MonoBehaviour
{
	public void OnTriggerEnter(Collider other){
		
		rigidbody.AddForce(new Vector3(10f,0,0));
	}
}
