using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	public GameTests()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
	}

	static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.Equal(expected.x, actual.x, 0.0001f);
		Assert.Equal(expected.y, actual.y, 0.0001f);
		Assert.Equal(expected.z, actual.z, 0.0001f);
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			Engine.Frame();
	}

	static Vector3 Steer(Type script, Vector3 tilt)
	{
		var ball = new GameObject("ball").AddComponent<Rigidbody>();
		ball.gameObject.AddComponent(script);
		Input.acceleration = tilt;
		Frames(2);
		return ball.velocity;
	}

	[Fact]
	public void TiltSteersTheBallFromTheTiltAtWaking()
	{
		Input.acceleration = new Vector3(0, 0.6f, 0);
		Near(new Vector3(0.01f, 0, 0.006f), Steer(typeof(controller), new Vector3(0.5f, 0.9f, 0)));
	}
}
