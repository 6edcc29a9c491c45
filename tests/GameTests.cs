using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	public GameTests()
	{
		Engine.Reset();
		// PlayerPrefs is cleared separately because Engine.Reset leaves it untouched.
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

	/// <summary>
	/// Compares angles modulo 360 by wrapping each difference into [-180, 180). For expected 0 and
	/// actual 359.98, (359.98 + 540) % 360 - 180 gives -0.02, which is within 0.05. The +540 keeps
	/// the operand positive, because C# % keeps a negative sign.
	/// </summary>
	static void Angles(Vector3 expected, Vector3 actual)
	{
		foreach (float turn in new[] { actual.x - expected.x, actual.y - expected.y, actual.z - expected.z })
			Assert.Equal(0, (turn + 540) % 360 - 180, 0.05f);
	}

	/// <summary>
	/// The touches last one frame, since Frame empties Input.touches at its end; passing false
	/// skips FixedUpdate and Rigidbody.Step for that frame.
	/// </summary>
	static void Touches(int count, bool fixedStep = true)
	{
		Input.touches = Enumerable.Repeat(new Touch { phase = TouchPhase.Began }, count).ToArray();
		Engine.Frame(fixedStep);
	}

	static void Click(float x, float y)
	{
		Engine.Click(x, y);
		Engine.Frame();
	}

	static MonoBehaviour Button(Type script)
	{
		var button = new GameObject("button").AddComponent(script);
		// Single throws unless the script has exactly one public Texture field; the calibration
		// test below shows what happens when it stays empty.
		script.GetFields().Single(field => field.FieldType == typeof(Texture)).SetValue(button, new Texture2D(200, 200));
		return (MonoBehaviour)button;
	}

	/// <summary>
	/// First clicks one unit past each edge in turn (left, top, right, bottom) while staying inside
	/// on the other axis, and each of these must have no effect. Then it clicks one unit inside the
	/// bottom-right corner, which must work. For (10, 430, 200, 200) the misses are (9, 431), (11,
	/// 429), (211, 629) and (209, 631), and the hit is (209, 629), because GUI.Button needs x &lt;
	/// 210 and y &lt; 630.
	/// </summary>
	static void Clicks(float x, float y, float width, float height, Func<bool> done)
	{
		foreach (var (outsideX, outsideY) in new[] { (x - 1, y + 1), (x + 1, y - 1), (x + width + 1, y + height - 1), (x + width - 1, y + height + 1) }) {
			Click(outsideX, outsideY);
			Assert.False(done());
		}
		Click(x + width - 1, y + height - 1);
		Assert.True(done());
	}

	static GameObject MainCamera()
	{
		var camera = new GameObject("camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<fader>();
		return camera;
	}

	/// <summary>
	/// atOnce runs right after the trigger, before any frame. Alpha must rise within one frame, and
	/// no level may load before Time.time reaches entered + 1.99. The next frame must load the
	/// scene, which fixes the delay at two seconds, or 100 frames of 0.02.
	/// </summary>
	static void Trigger(GameObject hazard, string scene, Action atOnce = null)
	{
		Engine.Frame();
		float alpha = GUI.color.a;
		hazard.SendMessage("OnTriggerEnter", new GameObject("ball").AddComponent<SphereCollider>());
		atOnce?.Invoke();
		float entered = Time.time;
		Engine.Frame();
		Assert.True(GUI.color.a > alpha);
		while (Time.time < entered + 1.99f) {
			Engine.Frame();
			Assert.Null(Application.loadedLevelName);
		}
		Engine.Frame();
		Assert.Equal(scene, Application.loadedLevelName);
	}

	static Vector3 Steer(Type script, Vector3 tilt)
	{
		// The tilt is set after AddComponent, so Awake still sees the earlier Input.acceleration
		// while Start and the two frames see the new tilt.
		var ball = new GameObject("ball").AddComponent<Rigidbody>();
		ball.gameObject.AddComponent(script);
		Input.acceleration = tilt;
		Frames(2);
		return ball.velocity;
	}

	[Fact]
	public void TiltSteersTheBallFromTheTiltAtWaking()
	{
		// Awake reads y = 0.6, while the two frames see the tilt (0.5, 0.9).
		Input.acceleration = new Vector3(0, 0.6f, 0);
		Near(new Vector3(0.01f, 0, 0.006f), Steer(typeof(controller), new Vector3(0.5f, 0.9f, 0)));
	}

	[Theory]
	[InlineData(typeof(controller2), -0.01f)]
	[InlineData(typeof(controller_nobrakes), 0.01f)]
	public void NeutralComesFromTheSavedOffset(Type script, float pushed)
	{
		// No offset is saved, so GetFloat returns 0, and the same tilt of -0.5 pushes z one way
		// for controller2 and the other for controller_nobrakes.
		Near(new Vector3(0, 0, pushed), Steer(script, new Vector3(0, -0.5f, 0)));
	}

	[Fact]
	public void CalibrationSavesTheTiltAsNeutral()
	{
		Button(typeof(motionzero));
		Input.acceleration = new Vector3(0, 0.4f, 0);
		Clicks(10, 430, 200, 200, () => PlayerPrefs.GetFloat("offsety") == 0.4f);
		// LoadLevel destroys the calibration button, but PlayerPrefs keeps offsety = 0.4 for
		// controller2.
		Application.LoadLevel("lvl1");
		Near(new Vector3(0, 0, 0.01f), Steer(typeof(controller2), new Vector3(0, 0.9f, 0)));
	}

	[Fact]
	public void CalibrationWithoutTextureLogsAndSavesNothing()
	{
		var stderr = Console.Error;
		var log = new StringWriter();
		Console.SetError(log);
		new GameObject("calibrate").AddComponent<motionzero>();
		Input.acceleration = new Vector3(0, 0.4f, 0);
		Click(100, 500);
		Console.SetError(stderr);
		Assert.Contains("Please assign a texture on the inspector", log.ToString());
		Assert.Equal(0, PlayerPrefs.GetFloat("offsety"));
	}

	[Theory]
	[InlineData(typeof(reset), 10, 160, 150, 150, "calibrate")]
	[InlineData(typeof(resetcalibrationbutton), 10, 640, 200, 200, "calibrate")]
	[InlineData(typeof(quittomenu), 10, 10, 150, 150, "levelmenu")]
	public void MenuButtonsLoadTheirScene(Type script, float x, float y, float width, float height, string scene)
	{
		Button(script);
		Clicks(x, y, width, height, () => Application.loadedLevelName == scene);
	}

	[Fact]
	public void QuitButtonQuits()
	{
		Button(typeof(quit));
		Clicks(10, 10, 150, 150, () => Application.quitting);
	}

	[Fact]
	public void BallJumpsOnlyFromTheGround()
	{
		var ball = new GameObject("ball").AddComponent<jumper>();
		var body = ball.GetComponent<Rigidbody>();
		// Each collision has one point at height above the ball's position, so -0.1 lies below the
		// ball and 0.1 above it.
		Action<string, float> contact = (message, height) => ball.SendMessage(message, new Collision { contacts = new[] { new ContactPoint { point = ball.transform.position + new Vector3(0, height, 0) } } });
		Touches(1, false);
		Engine.Frame();
		Assert.Equal(1, body.velocity.y, 0.0001f);
		Touches(1);
		Engine.Frame();
		contact("OnCollisionStay", -0.1f);
		Engine.Frame();
		Touches(1);
		contact("OnCollisionStay", 0.1f);
		Engine.Frame();
		// A touch frame followed by a contact above the ball leaves the velocity at 1; the same
		// pattern with a contact below it, as in the next lines, adds a jump.
		Assert.Equal(1, body.velocity.y, 0.0001f);
		Touches(1);
		contact("OnCollisionStay", -0.1f);
		Engine.Frame();
		Touches(1);
		contact("OnCollisionEnter", -0.1f);
		Engine.Frame();
		Assert.Equal(3, body.velocity.y, 0.0001f);
		// Two grounded touches have taken the velocity from 1 to 3. With canJump cleared, one more
		// grounded touch leaves it at 3.
		ball.canJump = false;
		Touches(1);
		contact("OnCollisionEnter", -0.1f);
		Engine.Frame();
		Assert.Equal(3, body.velocity.y, 0.0001f);
	}

	[Fact]
	public void EachTouchPushesUp()
	{
		var body = new GameObject("ball").AddComponent<Rigidbody>();
		body.gameObject.AddComponent<touchup>();
		Touches(2);
		// Step runs before Update inside Frame, so anything queued during Update reaches the
		// velocity only on the next frame.
		Engine.Frame();
		Assert.Equal(0.04f, body.velocity.y, 0.0001f);
	}

	[Theory]
	[InlineData(typeof(deathcollider), "Rollin")]
	[InlineData(typeof(deathlobby), "lobby")]
	[InlineData(typeof(deathlvl1), "lvl1")]
	[InlineData(typeof(deathlvl2), "lvl2")]
	[InlineData(typeof(deathlvl3), "lvl3")]
	[InlineData(typeof(deathlvl4), "lvl4")]
	[InlineData(typeof(deathlvl5), "lvl5")]
	[InlineData(typeof(deathlvl6), "lvl6")]
	[InlineData(typeof(deathlvl7), "lvl7")]
	[InlineData(typeof(deathlvl8), "lvl8")]
	[InlineData(typeof(deathlvl9), "lvl9")]
	[InlineData(typeof(deathlvl10), "lvl10")]
	[InlineData(typeof(deathlvl11), "lvl11")]
	[InlineData(typeof(deathlvl12), "lvl12")]
	[InlineData(typeof(deathlvl13), "lvl13")]
	[InlineData(typeof(deathlvl14), "lvl14")]
	[InlineData(typeof(deathlvl15), "lvl15")]
	[InlineData(typeof(deathlvl16), "lvl16")]
	[InlineData(typeof(deathlvl17), "lvl17")]
	[InlineData(typeof(deathlvl18), "lvl18")]
	[InlineData(typeof(deathlvl19), "lvl19")]
	[InlineData(typeof(deathlvl20), "lvl20")]
	[InlineData(typeof(teleporttolevelmenu), "levelmenu")]
	public void TriggerFadesOutThenLoads(Type script, string scene)
	{
		MainCamera();
		var hazard = new GameObject("hazard");
		hazard.AddComponent(script);
		Trigger(hazard, scene);
	}

	[Theory]
	[InlineData(typeof(lvl7complete), "lvl7")]
	[InlineData(typeof(lvl8complete), "lvl8")]
	[InlineData(typeof(lvl9complete), "lvl9")]
	public void GoalSavesTheLevelThenLoadsTheMenu(Type script, string level)
	{
		MainCamera();
		var text = new GameObject("completetext");
		// The text starts inactive so that the check made at the moment of the trigger can see the
		// goal switch it on.
		text.SetActive(false);
		var goal = new GameObject("goal");
		script.GetField("completetext").SetValue(goal.AddComponent(script), text);
		Trigger(goal, "levelmenu", () => {
			Assert.Equal(1, PlayerPrefs.GetInt(level));
			Assert.True(text.activeSelf);
		});
	}

	[Fact]
	public void LevelMenuShowsTheButtonsOfFinishedLevels()
	{
		PlayerPrefs.SetInt("lvl1", 1);
		PlayerPrefs.SetInt("lvl7", 1);
		PlayerPrefs.SetInt("lvl20", 1);
		// Only the value 1 counts: lvl1, lvl7 and lvl20 turn on button2, button8 and buttonnext,
		// while lvl3 = 2 turns on nothing.
		PlayerPrefs.SetInt("lvl3", 2);
		var menu = new GameObject("menu").AddComponent<levelunlocker>();
		var buttons = typeof(levelunlocker).GetFields().Where(field => field.FieldType == typeof(GameObject)).ToArray();
		foreach (var field in buttons) {
			var button = new GameObject(field.Name);
			button.SetActive(false);
			field.SetValue(menu, button);
		}
		Engine.Frame();
		Assert.Equal(20, buttons.Length);
		Assert.Equal(new[] { "button2", "button8", "buttonnext" }, buttons.Where(field => ((GameObject)field.GetValue(menu)).activeSelf).Select(field => field.Name));
	}

	[Fact]
	public void FinishedTutorialIsSkipped()
	{
		new GameObject("skip").AddComponent<skipbutton>();
		MainCamera();
		var exit = new GameObject("exit");
		exit.AddComponent<teleporttolobby>();
		Trigger(exit, "lobby", () => Assert.Equal(1, PlayerPrefs.GetInt("tutorial")));
		// The first skipbutton loaded nothing while tutorial was unset, as Trigger's null checks
		// show. Once tutorial is 1, a fresh skipbutton loads lobby on its first frame.
		Application.LoadLevel("tutorial");
		new GameObject("skip").AddComponent<skipbutton>();
		Engine.Frame();
		Assert.Equal("lobby", Application.loadedLevelName);
	}

	[Fact]
	public void ScreenFadesInAndOutWithinRange()
	{
		var camera = MainCamera();
		// 50 frames make one second and 10 frames make 0.2 s. The 60- and 200-frame runs must end
		// at exactly 1 and 0.
		Frames(50);
		Assert.Equal(0.7f, GUI.color.a, 0.001f);
		camera.SendMessage("fadeOut");
		Frames(60);
		Assert.Equal(1, GUI.color.a);
		new GameObject("level").AddComponent<fadein>();
		Frames(10);
		Assert.Equal(0.94f, GUI.color.a, 0.001f);
		Frames(200);
		Assert.Equal(0, GUI.color.a);
	}

	[Fact]
	public void CameraFollowsBehindAndAbove()
	{
		var ahead = new GameObject("ahead").transform;
		var turned = new GameObject("turned").transform;
		turned.Rotate(0, 90, 0);
		var follower = new GameObject("camera").AddComponent<SmoothFollow>();
		var turning = new GameObject("camera").AddComponent<SmoothFollow>();
		var idle = new GameObject("camera").AddComponent<SmoothFollow>();
		follower.target = ahead;
		turning.target = turned;
		idle.transform.position = new Vector3(1, 2, 3);
		Engine.Frame();
		// 1.146 degrees is atan(0.2 / 10), the downward pitch from (0, 0.2, -10) to the target at
		// the origin.
		Near(new Vector3(0, 0.2f, -10), follower.transform.position);
		Angles(new Vector3(1.146f, 0, 0), follower.transform.eulerAngles);
		// In one frame the camera turns only part of the way toward the target's 90-degree yaw.
		Assert.Equal(5.4f, turning.transform.eulerAngles.y, 0.01f);
		Near(new Vector3(1, 2, 3), idle.transform.position);
	}

	[Theory]
	[InlineData(0, true, 1, 2, 3)]
	[InlineData(0, false, 0, 2, 3)]
	[InlineData(90, false, 1, 2, 0)]
	public void ConstrainMotionCancelsVelocityOnItsOwnAxes(float yaw, bool xMotion, float x, float y, float z)
	{
		var body = new GameObject("body").AddComponent<Rigidbody>();
		body.transform.Rotate(0, yaw, 0);
		body.velocity = new Vector3(1, 2, 3);
		body.gameObject.AddComponent<ConstrainMotion>().xMotion = xMotion;
		Engine.Frame();
		Near(new Vector3(x, y, z), body.velocity);
	}

	[Theory]
	[InlineData(typeof(rotateslow), 0, 3, 0)]
	[InlineData(typeof(rotateslowccw), 0, 357, 0)]
	[InlineData(typeof(rotatesuperslow), 0, 359.5f, 0)]
	[InlineData(typeof(fastspin), 0, 350, 0)]
	[InlineData(typeof(superfastspin), 0, 330, 0)]
	[InlineData(typeof(planetrotate), 1, 1, 0)]
	[InlineData(typeof(fullrotation), 359.5f, 359.5f, 359.5f)]
	public void SceneryTurnsByItsRate(Type script, float x, float y, float z)
	{
		var scenery = new GameObject("scenery");
		scenery.AddComponent(script);
		// Ten frames make 0.2 s, and Angles compares modulo 360, so 357 counts as -3 and 359.5 as
		// -0.5.
		Frames(10);
		Angles(new Vector3(x, y, z), scenery.transform.eulerAngles);
	}

	[Fact]
	public void TileRisesBetweenItsMarkers()
	{
		var tile = new GameObject("tile").AddComponent<tileriser>();
		tile.startMarker = new GameObject("start").transform;
		tile.endMarker = new GameObject("end").transform;
		tile.endMarker.position = new Vector3(0, 4, 0);
		// After 101 frames the tile is halfway, at y = 2 of the 4 between the markers; 150 more
		// frames bring it onto the end marker.
		Frames(101);
		Near(new Vector3(0, 2, 0), tile.transform.position);
		Frames(150);
		Near(tile.endMarker.position, tile.transform.position);
	}

	[Fact]
	public void TilesAnswerTheBall()
	{
		var flipper = new GameObject("flipper").AddComponent<Rigidbody>();
		flipper.gameObject.AddComponent<tileflipper>();
		var tile = new GameObject("tile");
		tile.AddComponent<destroytile>();
		var pusher = new GameObject("pusher").AddComponent<Rigidbody>();
		pusher.gameObject.AddComponent<pushforwardsteady>();
		flipper.SendMessage("OnTriggerEnter", new GameObject("ball").AddComponent<SphereCollider>());
		tile.SendMessage("OnTriggerEnter", new GameObject("ball").AddComponent<SphereCollider>());
		Frames(3);
		Assert.Equal(0.2f, flipper.velocity.x, 0.0001f);
		Assert.False(tile.activeSelf);
		Assert.Equal(0.04f, pusher.velocity.z, 0.0001f);
	}

	[Fact]
	public void LongDirectionsAreNormalized()
	{
		var longer = new GameObject("long").AddComponent<normalize2>();
		var shorter = new GameObject("short").AddComponent<normalize2>();
		longer.dir = new Vector3(3, 4, 0);
		shorter.dir = new Vector3(0.3f, 0.4f, 0);
		// (3, 4, 0), of length 5, becomes (0.6, 0.8, 0), while (0.3, 0.4, 0), of length 0.5, is
		// kept as it is.
		Engine.Frame();
		Near(new Vector3(0.6f, 0.8f, 0), longer.dir);
		Near(new Vector3(0.3f, 0.4f, 0), shorter.dir);
		var space = (normalizespace)Button(typeof(normalizespace));
		space.dir = new Vector3(3, 4, 0);
		Clicks(440, 10, 200, 200, () => space.dir.x < 1);
		Near(new Vector3(0.6f, 0.8f, 0), space.dir);
	}
}
