// A plain stand-in for the Unity engine: bodies that move by the forces added to them, with no gravity, drag or collision detection.
namespace UnityEngine
{
	public enum ForceMode { Force, VelocityChange }

	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
		Vector3 change;

		public void AddForce(float x, float y, float z)
		{
			AddForce(new Vector3(x, y, z));
		}

		public void AddForce(Vector3 force)
		{
			// Mass is taken as 1 here, whereas Unity divides a Force by the body's mass.
			change += force * Time.deltaTime;
		}

		public void AddRelativeForce(Vector3 force, ForceMode mode)
		{
			force = transform.rotation * force;
			change += mode == ForceMode.VelocityChange ? force : force * Time.deltaTime;
		}

		internal void Step()
		{
			velocity += change;
			change = Vector3.zero;
			transform.position += velocity * Time.deltaTime;
		}
	}

	public class Collider : Component
	{
		public virtual Bounds bounds { get { return new Bounds { min = transform.position }; } }
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;

		public override Bounds bounds { get { return new Bounds { min = transform.position - new Vector3(radius, radius, radius) }; } }
	}

	public struct Bounds
	{
		public Vector3 min;
	}

	public class Collision
	{
		public ContactPoint[] contacts;
	}

	public struct ContactPoint
	{
		public Vector3 point;
	}
}
