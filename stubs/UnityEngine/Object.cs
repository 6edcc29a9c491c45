// A plain stand-in for the Unity engine: objects of the scene and the components they hold.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public static implicit operator bool(Object exists)
		{
			return exists != null && !exists.destroyed;
		}
	}

	public class GameObject : Object
	{
		public string name;
		internal List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }

		/// <summary>
		/// This only flips the flag, whereas Unity also calls OnEnable or OnDisable on the object's
		/// scripts.
		/// </summary>
		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			foreach (var required in componentType.GetCustomAttributes<RequireComponent>())
				foreach (var type in required.types)
					if (GetComponent(type) == null)
						AddComponent(type);
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour)
				Engine.Send(behaviour, "Awake", null);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}

		public void SendMessage(string methodName, object value = null)
		{
			bool received = false;
			if (active)
				foreach (var behaviour in components.OfType<MonoBehaviour>().ToArray())
					received |= Engine.Send(behaviour, methodName, value);
			if (!received)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public void SendMessage(string methodName, object value = null)
		{
			gameObject.SendMessage(methodName, value);
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	/// <summary>
	/// There is no parent or child here, so position and rotation are world values; Unity also lets
	/// eulerAngles be set.
	/// </summary>
	public class Transform : Component
	{
		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Vector3 eulerAngles
		{
			get
			{
				Vector3 forward = rotation * Vector3.forward, right = rotation * new Vector3(1, 0, 0), up = rotation * new Vector3(0, 1, 0);
				return new Vector3(Degrees(Math.Asin(-forward.y)), Degrees(Math.Atan2(forward.x, forward.z)), Degrees(Math.Atan2(right.y, up.y)));
			}
		}

		static float Degrees(double radians)
		{
			float degrees = (float)(radians * 180 / Math.PI);
			return degrees < 0 ? degrees + 360 : degrees;
		}

		public Vector3 InverseTransformDirection(Vector3 direction)
		{
			return Quaternion.Inverse(rotation) * direction;
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void LookAt(Transform target)
		{
			Vector3 forward = target.position - position;
			forward.Normalize();
			rotation = Quaternion.Euler(Degrees(Math.Asin(-forward.y)), Degrees(Math.Atan2(forward.x, forward.z)), 0);
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute
	{
		public Type[] types;

		public RequireComponent(params Type[] types)
		{
			this.types = types;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
