/*
 * Runs the tilt game headless: it calibrates from one tilt value, builds level one by hand, feeds
 * a fixed tilt and one touch for 150 frames, then triggers the hazard and runs frames until it is
 * destroyed, printing state read back from PlayerPrefs, transforms and GUI.color.
 */
using System;
using System.Globalization;
using UnityEngine;

public class Program
{
	static float Number(string text)
	{
		// The invariant culture makes "0.5" parse the same in every locale, and malformed text
		// throws.
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	static void Print(string format, params object[] values)
	{
		Console.WriteLine(string.Format(CultureInfo.InvariantCulture, format, values));
	}

	public static int Main(string[] args)
	{
		// Fewer than three arguments exits with code 1, and any extra arguments are ignored.
		if (args.Length < 3) {
			Console.WriteLine("usage: dotnet run --project example -- <calibration tilt y> <tilt x> <tilt y>");
			return 1;
		}

		// the calibration screen: the device is held still and the button is clicked
		new GameObject("calibrate").AddComponent<motionzero>().btnTexture = new Texture2D(200, 200);
		Input.acceleration = new Vector3(0, Number(args[0]), 0);
		Engine.Click(100, 500);
		Engine.Frame();
		Print("offsety {0}", PlayerPrefs.GetFloat("offsety"));

		// the first level, built as its scene would be
		Application.LoadLevel("lvl1");
		var ball = new GameObject("ball").AddComponent<jumper>();
		ball.gameObject.AddComponent<controller2>();
		var camera = new GameObject("camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<fader>().fadeOutTexture = new Texture2D(1, 1);
		camera.AddComponent<fadein>();
		camera.AddComponent<SmoothFollow>().target = ball.transform;
		var hazard = new GameObject("hazard").AddComponent<deathlvl1>();

		Input.acceleration = new Vector3(Number(args[1]), Number(args[2]), 0);
		Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
		// Each frame advances the engine, then reports contact at the sphere's lowest point. For
		// example, a ball at y 0 with radius 0.5 touches at y -0.5.
		for (int frame = 1; frame <= 150; frame++) {
			Engine.Frame();
			// the floor under the ball, which the engine reports after each physics step while they touch
			if (ball.transform.position.y <= 0)
				ball.SendMessage("OnCollisionStay", new Collision { contacts = new[] { new ContactPoint { point = ball.transform.position - new Vector3(0, ball.GetComponent<SphereCollider>().radius, 0) } } });
			// This prints at frames 25, 50 and so on up to 150, which is six lines in all.
			if (frame % 25 == 0)
				Print("{0:F1} s  ball {1}  camera {2}  alpha {3:F2}", Time.time, ball.transform.position, camera.transform.position, GUI.color.a);
		}

		// the ball rolls into the hazard
		hazard.SendMessage("OnTriggerEnter", ball.GetComponent<SphereCollider>());
		float entered = Time.time;
		// The loop runs while hazard tests true, and a destroyed Unity object tests false.
		for (int frame = 1; hazard; frame++) {
			Engine.Frame();
			if (frame % 25 == 0)
				Print("{0:F1} s  alpha {1:F2}", Time.time, GUI.color.a);
		}
		Print("{0:F1} s after the hazard: {1} loads", Time.time - entered, Application.loadedLevelName);
		return 0;
	}
}
