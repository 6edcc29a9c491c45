using UnityEngine;

/// <summary>
/// Moves at a constant speed from start to end, e.g. 4 units at speed 1 takes 4 seconds.
/// </summary>
public class tileriser : MonoBehaviour
{
	public Transform startMarker;
	public Transform endMarker;
	public float speed = 1.0F;
	
	private float startTime;
	private float journeyLength;
	
	public Transform target;
	
	public float smooth = 5.0f;
	
	/// <summary>
	/// Both markers must sit at different points, or journeyLength is 0 and the fraction is
	/// undefined.
	/// </summary>
	void Start() {
		startTime = Time.time;
		journeyLength = Vector3.Distance(startMarker.position, endMarker.position);}
	
		/// <summary>
		/// Lerp clamps the fraction to 0..1, so the tile stops at endMarker.
		/// </summary>
		void Update() {
		// Distance moved = time * speed.
		float distCovered = (Time.time - startTime) * speed;

		// Fraction of journey completed = current distance divided by total distance.
		float fracJourney = distCovered / journeyLength;

		// Set our position as a fraction of the distance between the markers.
		transform.position = Vector3.Lerp(startMarker.position, endMarker.position, fracJourney);
		}
	
}
