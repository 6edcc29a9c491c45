using UnityEngine;

/// <summary>
/// Awake casts the sphere collider and FixedUpdate pushes the rigidbody, so both must exist.
/// </summary>
[RequireComponent(typeof(Rigidbody), typeof(SphereCollider))]

public class jumper : MonoBehaviour {
	public bool canJump = true;
	public float upforce = 50;
	bool grounded = true;
	bool tapped;
	SphereCollider sphere;
	
	// Use this for initialization
	void Awake () {
		sphere = (SphereCollider)GetComponent(typeof(SphereCollider));
	}
	
	// Update is called once per frame
	void FixedUpdate () {

		// ground means we can't jump again
		if (grounded) 
		{
			// the jump/move method
			if (canJump)
                        {
				// Only the first touch starting since the last step counts, and only if grounded is true in
				// this step.
				if (tapped) 
                                {
					rigidbody.AddForce(0, upforce, 0); 
                        	}
			}
			// Cleared every step; collision callbacks set it again while a contact stays below the
			// centre.
			grounded = false;
		}
		tapped = false;
	}

	// Taps are seen here, since a frame may run no physics step and a touch begins for one frame only.
	void Update () {
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
			tapped = true;
	}
	
	void TrackGrounded(Collision col)
	{
		// Centre height is the collider's lowest point plus its radius; contacts below it count as
		// ground.
		float center = sphere.bounds.min.y + sphere.radius;
		foreach(var contact in col.contacts){
			if(!(contact.point.y >= center)){
				grounded=true;
			}
		}
	}
	
	void OnCollisionStay(Collision col){
		TrackGrounded(col);	
	}
	void OnCollisionEnter(Collision col){
		TrackGrounded(col);	
	}
}
