/*
 * Each test builds a menu screen from scripts through World's Add, runs engine frames with Frames,
 * taps objects with Tap, and then checks what the scripts left in shared statics such as the
 * loaded level name, the recorded audio shots, sprites, scales and PlayerPrefs. World's
 * constructor restores every static before each test, so values set here, such as SoundBut.vol or
 * coaster.flipt, never reach the next test. Most checks depend on the order of Frames and Tap
 * calls, because scripts start on the first frame and eases and fades only move while frames run.
 */
using System;
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

// The logo, the bar menu and its screens.
public class MenuTests : World {

	[Fact]
	public void Logo_fades_to_white_then_armo_to_clear_then_loads_the_bar_menu() {
		// The MeshRenderer is added because the logo's colour is read from renderer.material.
		fontScript logo = Add<fontScript>(typeof(MeshRenderer));
		Frames(1);
		Assert.True(logo.renderer.material.color.r < 0.1f);
		// By frame 151 the logo must be fully white while armo is still more than half opaque, and
		// no level has loaded yet.
		Frames(150);
		Assert.True(logo.renderer.material.color == Color.white);
		Assert.True(logo.armo.renderer.material.color.a < 0.5f);
		Assert.Equal("", Application.loadedLevelName);
		// After 31 more frames, 182 in all, armo is nearly clear and the bar menu level has been
		// loaded.
		Frames(31);
		Assert.True(logo.armo.renderer.material.color.a < 0.05f);
		Assert.Equal("BarTapSplashScreen", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(fontScript))]
	[InlineData(typeof(CamScript))]
	[InlineData(typeof(CameraScript))]
	[InlineData(typeof(ArdoiseScript))]
	public void Back_key_quits(Type screen) {
		// The Type overload of Add is used because the screen comes from InlineData.
		Add(screen);
		Frames(1);
		Assert.False(Application.hasQuit);
		// The key is pressed only after the first frame, so quitting is caused by the key and not
		// by the screen starting.
		Input.keysDown.Add(KeyCode.Escape);
		Frames(1);
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void Menu_buttons_load_their_level_with_a_click_at_the_set_volume() {
		// With the volume at 0, each expected click below is recorded as (clip, 0f).
		SoundBut.vol = 0f;
		// butSound loads no level, so an empty name is expected for it.
		foreach ((Type type, string level) in new[] { (typeof(butPlay), "BarTapMainTest"), (typeof(butOption), "BarTapOption"), (typeof(butQuit), "BarTapMenu"), (typeof(bioBut), "BarTapBio"), (typeof(disclaimerScript), "BarTapSplashScreen"), (typeof(returnScript), "BarTapSplashScreen"), (typeof(butSound), "") }) {
			// The name is reset on each pass, so one button's load can't satisfy the next button's
			// check.
			Application.loadedLevelName = "";
			Component button = Add(type);
			Frames(1);
			Tap(button);
			Assert.Equal(level, Application.loadedLevelName);
			// The null-conditional returns null for a type without a public "sound" field, and
			// then no shot is expected.
			AudioClip click = (AudioClip)type.GetField("sound")?.GetValue(button);
			Assert.Equal(click == null ? 0 : 1, button.audio.shots.Count);
			if (click != null) Assert.Equal((click, 0f), button.audio.shots[0]);
		}
	}

	[Fact]
	public void Sound_button_switches_the_volume_its_icon_the_sources_and_the_clicks() {
		SoundBut sound = Add<SoundBut>();
		socle music = Add<socle>();
		ImgScript preview = Add<ImgScript>();
		Frames(1);
		Tap(sound);
		Frames(1);
		Assert.Equal(0f, SoundBut.vol);
		// One tap mutes: the volume becomes 0, the icon switches to icons[1], and both the music
		// and preview sources are muted after one frame.
		Assert.Same(sound.icons[1], SpriteOf(sound));
		Assert.Equal(0f, music.audio.volume);
		Assert.Equal(0f, preview.audio.volume);
		Tap(sound);
		Frames(1);
		Assert.Same(sound.icons[0], SpriteOf(sound));
		Assert.Equal(1f, music.audio.volume);
		Assert.Equal(1f, preview.audio.volume);
		// Each click plays at the volume its own tap has just set, so the mute tap records 0 and
		// the unmute tap records 1.
		Assert.Equal(new[] { (sound.sound, 0f), (sound.sound, 1f) }, sound.audio.shots);
	}

	[Fact]
	public void Bar_menu_items_ease_the_camera_there_and_back_hiding_the_popups() {
		CamScript cam = Add<CamScript>(typeof(Camera));
		Transform[] places = { cam.option, cam.howTo, cam.ardoise, cam.cashMachine };
		// The targets are placed at x = 10, 20, 30 and 40, so that each item has a distinct place
		// to reach.
		for (int i = 0; i < places.Length; i++) places[i].position = new Vector3(10f * (i + 1), 2f, 0f);
		// The order of the items matches the order of places, so items[i] is expected to take the
		// camera to places[i].
		Component[] items = { Add<decapsuleurScript>(), Add<howToScript>(), Add<ArdoiseMainScript>(), Add<cashMachineScript>() };
		coaster.flipt = true;
		// Both popups start at zero scale, which is their closed state.
		cam.tips.transform.localScale = cam.fr.transform.localScale = new Vector3(0f, 0f, 0f);
		Frames(1);
		for (int i = 0; i < items.Length; i++) {
			Tap(items[i]);
			// 120 frames are allowed for the ease to end within 0.01 of the target.
			Frames(120);
			Assert.True(Vector3.Distance(cam.transform.position, places[i].position) < 0.01f);
			Assert.False(cam.popUps.activeSelf);
			// Tapping to go there plays exactly one sound on the item.
			Assert.Single(items[i].audio.shots);
			Tap(items[i]);
			Frames(120);
			Assert.True(Vector3.Distance(cam.transform.position, cam.main.position) < 0.01f);
			Assert.True(cam.popUps.activeSelf);
		}
	}

	[Fact]
	public void Slate_tap_swaps_its_scores_and_tap_panels() {
		ArdoiseMainScript slate = Add<ArdoiseMainScript>();
		Frames(1);
		Assert.True(slate.scores.activeSelf && !slate.tap.activeSelf);
		Tap(slate);
		Frames(1);
		Assert.True(!slate.scores.activeSelf && slate.tap.activeSelf);
	}

	[Fact]
	public void Every_third_bar_menu_start_shows_an_interstitial() {
		Add<IntersticialScript>().gameObject.name = "Intersticial";
		Frames(1);
		// counts keeps the stored start count and shows keeps the number of interstitials shown
		// after each of the three starts.
		int[] counts = new int[3], shows = new int[3];
		for (int i = 0; i < 3; i++) {
			Application.LoadLevel("BarTapSplashScreen");
			Add<CamScript>(typeof(Camera));
			Frames(1);
			counts[i] = PlayerPrefs.GetInt("NbGame");
			shows[i] = InterstitialAd.shows;
		}
		// The count goes 1, 2 and then wraps to 0 on the third start, and that same start is the
		// only one that shows the ad.
		Assert.Equal(new[] { 1, 2, 0 }, counts);
		Assert.Equal(new[] { 0, 0, 1 }, shows);
	}

	[Fact]
	public void Coaster_lands_then_a_tap_flips_it_once_and_each_tip_shows_once() {
		PlayerPrefs.SetInt("Wallet", 500);
		// GameCount is set to 1 in PlayerPrefs and the static colManager.GameCount is set to 2
		// below; the checks only show that the static ends at 0.
		PlayerPrefs.SetInt("GameCount", 1);
		for (int start = 0; start < 2; start++) {
			Application.LoadLevel("BarTapSplashScreen");
			coaster c = Add<coaster>(typeof(BoxCollider), typeof(Rigidbody));
			beerScript beer = c.beer.AddComponent<beerScript>();
			colManager.GameCount = 2;
			Frames(1);
			// The coaster's start sets the static GameCount back to 0.
			Assert.Equal(0, colManager.GameCount);
			Tap(c);
			// A tap before the coaster has landed does not flip it.
			Assert.False(coaster.flipt);
			c.gameObject.SendMessage("OnCollisionEnter");
			// Two collisions are sent, but the Tada sound must play only once.
			c.gameObject.SendMessage("OnCollisionEnter");
			Assert.Equal(c.Tada, Assert.Single(c.audio.shots).clip);
			// GameCount is raised again so the check below shows that flipping also zeroes it.
			colManager.GameCount = 2;
			Tap(c);
			Assert.True(beer.taped && coaster.flipt);
			Assert.Same(c.verso, SpriteOf(c));
			// Once flipped, the coaster no longer collides or falls, and every axis of its
			// Rigidbody is frozen.
			Assert.False(c.GetComponent<BoxCollider>().enabled || c.GetComponent<Rigidbody>().useGravity);
			Assert.Equal(RigidbodyConstraints.FreezeAll, c.GetComponent<Rigidbody>().constraints);
			Assert.Equal(0, colManager.GameCount);
			// The beer still exists 29 frames after the flip and is gone two frames later.
			Frames(29);
			Assert.Contains(c.beer, Engine.objects);
			Frames(2);
			Assert.DoesNotContain(c.beer, Engine.objects);
			// Each loop pass is a new start of the bar menu, and the tips show only on the first
			// one.
			Assert.Equal(start == 0, c.shopTips.activeSelf);
			Assert.Equal(start == 0, c.sollaNex.activeSelf);
			if (start == 0) {
				Assert.True(c.shopTips.transform.localScale.x > 0.4f && c.sollaNex.transform.localScale.x > 0.4f);
				Tap(c.close);
				Tap(c.closefr);
				// Ten frames after the close taps, both tips have shrunk to zero scale.
				Frames(10);
				Assert.Equal(0f, c.shopTips.transform.localScale.x);
				Assert.Equal(0f, c.sollaNex.transform.localScale.x);
			}
		}
	}

	[Fact]
	public void Player_set_up_counts_genders_names_and_loads_the_round() {
		PlayerPrefs.SetString("Player2", "Zed");
		// The stored Player2 name must reappear as the second player's entry.
		Scenes.Players();
		GenderScript gender = Add<GenderScript>();
		Frames(1);
		PlayerBut count = GameObject.Find("Players").GetComponent<PlayerBut>();
		int[] counts = new int[4];
		for (int i = 0; i < 4; i++) {
			Tap(count);
			counts[i] = PlayerBut.nbPlayer;
		}
		// The count starts at 1 and each tap adds one, wrapping from 4 back to 1.
		Assert.Equal(new[] { 2, 3, 4, 1 }, counts);
		Tap(count);
		// Two more taps leave three players: entries within the count show the placeholder unless
		// a name is stored, and the fourth entry stays empty.
		Tap(count);
		Frames(1);
		Assert.Equal(new[] { "Your BarTag", "Zed", "Your BarTag", "" }, guiHandlerScript.Players);
		// Focusing field 0 clears its placeholder.
		GUI.focused = 0;
		Frames(1);
		Assert.Equal(new[] { "", "Zed", "Your BarTag", "" }, guiHandlerScript.Players);
		GUI.typed[0] = "Ann";
		GUI.typed[2] = " ";
		Tap(gender);
		Frames(1);
		Assert.True(GenderScript.m);
		Tap(GameObject.Find("Play").GetComponent<LoadGame>());
		Assert.Equal("BarTapMainTest", Application.loadedLevelName);
		// PlayerPrefs keep the names exactly as typed, blank entries included.
		Assert.Equal(new[] { "Ann", "Zed", " ", "" }, Array.ConvertAll(new[] { 1, 2, 3, 4 }, i => PlayerPrefs.GetString("Player" + i)));
		// In the round's list, the blank third entry and the empty fourth entry are replaced by
		// the default names.
		Assert.Equal(new[] { "Ann", "Zed", "Sam", "Marty" }, guiHandlerScript.Players);
	}

	[Fact]
	public void Drink_guide_shows_the_fourteen_drinks_in_turn_and_fades_its_hint() {
		bioDrink guide = Add<bioDrink>(typeof(BoxCollider));
		BioTextScript text = Add<BioTextScript>(typeof(TextMesh));
		Frames(1);
		Assert.Equal("Score: 0 - A.L: 0", guide.scoreAl.text);
		Assert.StartsWith("A coaster", text.GetComponent<TextMesh>().text);
		// Five taps move the guide to Drink5, the drink worth 71 points and 7.1 alcohol.
		for (int i = 0; i < 5; i++) Tap(guide);
		Frames(1);
		Assert.Equal("Score: 71 - A.L: 7.1", guide.scoreAl.text);
		Assert.Same(guide.Drink5, SpriteOf(guide));
		Assert.Contains("vodka, peach \nschnapps", text.GetComponent<TextMesh>().text);
		// The hint has begun to fade once the guide has been tapped.
		Assert.True(guide.tap.GetComponent<SpriteRenderer>().color.a < 1f);
		// Nine more taps make fourteen in all, which wraps the index back to 0.
		for (int i = 0; i < 9; i++) Tap(guide);
		Assert.Equal(0, bioDrink.i);
	}

	[Fact]
	public void How_to_buttons_slide_the_two_cards_to_swap_places() {
		howToHandlerScript howTo = Add<howToHandlerScript>();
		// Both off-screen targets are set to x = 10, so one card sits at 0 and the other at 10.
		howTo.rulesPosP.position = howTo.cartePosP.position = new Vector3(10f, 0f, 0f);
		Frames(120);
		Assert.True(howTo.rules.transform.position.x < 0.01f && howTo.drinks.transform.position.x > 9.99f);
		Tap(howTo.drinkBut);
		Frames(120);
		Assert.True(howTo.rules.transform.position.x > 9.99f && howTo.drinks.transform.position.x < 0.01f);
		Tap(howTo.rulesBut);
		Frames(120);
		Assert.True(howTo.rules.transform.position.x < 0.01f && howTo.drinks.transform.position.x > 9.99f);
	}

	[Fact]
	public void Credits_and_cashier_info_grow_then_shrink_to_nothing() {
		creditsScripts credits = Add<creditsScripts>();
		infoCashierScript info = Add<infoCashierScript>();
		// The credits panel starts at zero scale, so any later growth comes from the tap.
		credits.credits.transform.localScale = new Vector3(0f, 0f, 0f);
		Frames(1);
		Tap(credits);
		Tap(info);
		Frames(30);
		// Thirty frames after the taps, the credits have grown past 2.16 and the info panel past
		// 0.99.
		Assert.True(credits.credits.transform.localScale.x > 2.16f && info.pan.transform.localScale.x > 0.99f);
		Tap(credits.close);
		Tap(info.close);
		Frames(30);
		Assert.Equal(0f, credits.credits.transform.localScale.x);
		Assert.Equal(0f, info.pan.transform.localScale.x);
	}

	[Fact]
	public void Banner_ad_is_a_smart_banner_at_the_top_shown() {
		pubScript pub = Add<pubScript>();
		Frames(1);
		Assert.Same(AdSize.SmartBanner, pub.bannerView.size);
		Assert.Equal(AdPosition.Top, pub.bannerView.position);
		Assert.True(pub.bannerView.shown);
	}

	[Fact]
	public void Partner_link_opens_its_page() {
		// No frame runs, so the URL is opened within the tap handler itself.
		Tap(Add<LinkSollaNex>());
		Assert.Equal("https://www.project.example/page", Application.openedURL);
	}

	[Fact]
	public void Location_shows_the_phones_position_or_the_failure() {
		Input.location.given = new LocationInfo { latitude = 48.5f, longitude = 2.25f, altitude = 35f, horizontalAccuracy = 10f, timestamp = 1700000000 };
		gpsScript found = Add<gpsScript>(typeof(GUIText));
		Frames(1);
		Assert.Equal("Location: 48.5 2.25 35 10 1700000000", found.guiText.text);
		// The service is stopped after one reading.
		Assert.Equal(LocationServiceStatus.Stopped, Input.location.status);
		// When no location is given, the text stays null and the failure is logged.
		Input.location.given = null;
		gpsScript lost = Add<gpsScript>(typeof(GUIText));
		Frames(1);
		Assert.Null(lost.guiText.text);
		Assert.Contains("Unable to determine device location", Debug.messages);
	}

	[Fact]
	public void Start_command_plays_the_typed_round_to_the_table_and_the_wallet() {
		StringWriter shown = new StringWriter();
		Console.SetOut(shown);
		// The first line is empty, then 59 lines of "1", then "wc", then "slate", which ends the
		// round.
		Console.SetIn(new StringReader("\n" + string.Concat(Enumerable.Repeat("1\n", 59)) + "wc\nslate\n"));
		Program.Main(new[] { "Ann" });
		string[] lines = shown.ToString().TrimEnd().Split('\n');
		int score = PlayerPrefs.GetInt("0HScore");
		// lines[1] is the first status line, before any input moves the round on.
		Assert.Equal("Ann: 59 s left, score 0, level 0, slots - - - - - -", lines[1]);
		Assert.EndsWith("The round is over: slate.", lines[61]);
		// The range 62..64 takes two lines: the top two entries of the score table, the second one
		// empty.
		Assert.Equal(new[] { "1. Ann: " + score, "2. : 0" }, lines[62..64]);
		Assert.Equal("Wallet: " + score, lines[72]);
		// The score read back from the top entry must have risen above 0 during the typed round.
		Assert.True(score > 0);
	}
}
