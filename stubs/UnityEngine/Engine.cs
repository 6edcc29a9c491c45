// A plain stand-in for the Unity engine: the host's side, which runs the scene a frame at a time, and the engine's services to the scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<GameObject> scene = new List<GameObject>();
		internal static Vector3? click;
		static List<(IEnumerator routine, float resumeAt)> coroutines = new List<(IEnumerator, float)>();

		public static void Frame(bool fixedStep = true)
		{
			foreach (var behaviour in Live<MonoBehaviour>())
				if (!behaviour.started) {
					behaviour.started = true;
					Send(behaviour, "Start", null);
				}
			if (fixedStep) {
				Broadcast("FixedUpdate");
				foreach (var body in Live<Rigidbody>())
					body.Step();
			}
			Broadcast("Update");
			foreach (var coroutine in coroutines.ToArray())
				if (Time.time >= coroutine.resumeAt - Time.deltaTime / 2 && coroutines.Remove(coroutine))
					Run(coroutine.routine);
			Broadcast("LateUpdate");
			Broadcast("OnGUI");
			Time.time += Time.deltaTime;
			Input.touches = new Touch[0];
			click = null;
		}

		public static void Click(float x, float y)
		{
			click = new Vector3(x, y, 0);
		}

		public static void Reset()
		{
			Clear();
			Time.time = 0;
			Input.acceleration = Vector3.zero;
			Input.touches = new Touch[0];
			click = null;
			GUI.color = Color.white;
			Application.loadedLevelName = null;
			Application.quitting = false;
		}

		internal static void Clear()
		{
			foreach (var gameObject in scene) {
				gameObject.destroyed = true;
				foreach (var component in gameObject.components)
					component.destroyed = true;
			}
			scene.Clear();
			coroutines.Clear();
		}

		static IEnumerable<T> Live<T>() where T : Component
		{
			foreach (var gameObject in scene.ToArray())
				foreach (var component in gameObject.components.OfType<T>().ToArray())
					if (component && gameObject.activeSelf)
						yield return component;
		}

		static void Broadcast(string methodName)
		{
			foreach (var behaviour in Live<MonoBehaviour>())
				Send(behaviour, methodName, null);
		}

		internal static bool Send(MonoBehaviour behaviour, string methodName, object value)
		{
			var method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return false;
			object[] parameters = method.GetParameters().Length == 0 ? null : new[] { value };
			if (method.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, parameters, null) is IEnumerator routine)
				Run(routine);
			return true;
		}

		static void Run(IEnumerator routine)
		{
			if (routine.MoveNext())
				coroutines.Add((routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		/// <summary>
		/// Always 0.02 here. In Unity it is the fixed step inside FixedUpdate and the length of the
		/// last frame elsewhere.
		/// </summary>
		public static float deltaTime { get { return 0.02f; } }
		public static float time { get; internal set; }
	}

	public struct Touch
	{
		public TouchPhase phase;
	}

	public enum TouchPhase { Began }

	public static class Input
	{
		public static Vector3 acceleration { get; set; }
		public static Touch[] touches { get; set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}
	}

	/// <summary>
	/// These are kept in memory for this process only, whereas Unity saves PlayerPrefs so they
	/// outlast a restart.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return prefs.GetValueOrDefault(key) is int value ? value : 0;
		}

		public static float GetFloat(string key)
		{
			return prefs.GetValueOrDefault(key) is float value ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			prefs[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			prefs[key] = value;
		}

		public static void DeleteAll()
		{
			prefs.Clear();
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static bool quitting { get; internal set; }

		/// <summary>
		/// This only records the name and empties the scene; unlike in Unity, no objects of the
		/// named level are created.
		/// </summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Engine.Clear();
		}

		public static void Quit()
		{
			quitting = true;
		}
	}

	public class Camera : Component
	{
		/// <summary>
		/// This returns the first active object that holds any Camera, whereas Unity picks the
		/// first enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main { get { return Engine.scene.Where(gameObject => gameObject.activeSelf).Select(gameObject => gameObject.GetComponent<Camera>()).FirstOrDefault(camera => camera != null); } }
	}

	public static class Debug
	{
		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
}
