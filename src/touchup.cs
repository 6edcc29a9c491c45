using UnityEngine;
/// <summary>
/// Each new finger that lands adds one upward push, so multitouch pushes several times.
/// </summary>
public class touchup : MonoBehaviour
{
	public float upforce = 1;
	
	// Update is called once per frame
	void Update () {
		//touch up
		 for (int i = 0; i < Input.touchCount; ++i) { 
                    // Added in Update, so pushes come per touch and not per physics step.
                    if (Input.GetTouch(i).phase == TouchPhase.Began) {
			rigidbody.AddForce (0,upforce,0);		}}
	}
}
