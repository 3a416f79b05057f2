using System.Linq;
using UnityEngine;
using Xunit;

// Where things stand and how they move when a level starts or on a tap.
public class LayoutTests : World {

	[Fact]
	public void Level_start_places_at_viewport_points_sets_scales_and_moves_the_labels_on_an_iPhone_5() {
		Camera cam = Make("Camera", typeof(Camera)).GetComponent<Camera>();
		cam.transform.position = new Vector3(1f, 2f, -10f);
		// Awake and Start run in the first frame, so the model has to be set before Frames(1) to
		// take effect.
		iPhoneSettings.generation = iPhoneGeneration.iPhone5C;
		Component gauge = Add<JaugeScript>(), toilets = Add<ToiletsScript>(), barman = Add<EventScript>();
		Component[] scaled = { Add<miniScript>(), Add<global::Event>(), barman, Add<BioDrinkScript>(typeof(BoxCollider)) };
		textHandlerScript hud = Add<textHandlerScript>();
		Frames(1);
		Assert.Equal(cam.ViewportToWorldPoint(new Vector3(0.1f, 0.8f, 10f)), gauge.transform.position);
		Assert.Equal(gauge.transform.position, toilets.transform.position);
		Assert.Equal(cam.ViewportToWorldPoint(new Vector3(0.93f, 0.35f, 7f)), barman.transform.position);
		Assert.Equal(new[] { 2.75f, 0.1f, 0.1f, 0.1f }, scaled.Select(c => c.transform.localScale.x));
		Assert.Equal(new Vector3(1.2362113f, 0f, 0f), hud.score.transform.position);
		Assert.Equal(new Vector3(1.4401081f, 0f, 0f), hud.time.transform.position);
		// With the model back to Unknown, a new HUD started in the next frame leaves its score
		// label at x 0.
		iPhoneSettings.generation = iPhoneGeneration.Unknown;
		hud = Add<textHandlerScript>();
		Frames(1);
		Assert.Equal(0f, hud.score.transform.position.x);
	}

	[Fact]
	public void Intro_camera_flies_for_3_5_seconds_a_tapped_hint_fades_and_goes_and_point_labels_rise_and_fade() {
		colManager round = Scenes.Round();
		CameraScript flight = Add<CameraScript>();
		flight.endMarker.position = new Vector3(0f, 0f, 10f);
		tapScript hint = Add<tapScript>();
		Add<scoreDrink>().Point = 50;
		Frames(1);
		Tap(hint);
		Assert.Equal(0.9f, hint.GetComponent<SpriteRenderer>().color.a, 4);
		// Putting drink id 4 in the sixth slot makes it a drink that can be tapped.
		round.slots[5].id = 4;
		// This frame and the 29 after it total 30, and the hint is still there; 30 frames later it
		// has gone.
		Frames(29);
		Assert.Contains(hint.gameObject, Engine.objects);
		Tap(round.slots[5]);
		Frames(1);
		// Saved from the label's first frame, so the later check can see it rose more than 90
		// pixels.
		float y = GUI.labels.Last(l => l.text == "+55").position.y;
		Frames(30);
		Assert.DoesNotContain(hint.gameObject, Engine.objects);
		Assert.True(GUI.labels.Last(l => l.text == "+55").position.y < y - 90f);
		// 61 frames in, the camera's z is 1 to one decimal.
		Assert.Equal(1f, flight.transform.position.z, 1);
		Assert.True(GUI.labels.Last(l => l.text == "+50").color.a >= 1f);
		Assert.True(GUI.labels.Last(l => l.text == "+50").position.y < Screen.height / 2 - 90f);
		Frames(60);
		Assert.True(GUI.labels.Last(l => l.text == "+50").color.a <= 0f);
		Frames(120);
		// By this point, 241 frames have run in all.
		Assert.Equal(3.5f, flight.transform.position.z, 1);
	}
}
