/*
 * Each test starts from a round built by Scenes.Round after one frame, then changes colManager
 * statics such as alcoolLevel, tick, combo and HeyGorgeous directly, and checks the score text,
 * slot ids, sprites, audio shots and end-of-round state. The Drink helper places a chosen drink in
 * the last slot and taps it, and returns the running score, so consecutive calls in one test build
 * on each other. Because World resets the statics before each test, any flag or level a test sets
 * starts from the same round state.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// A round, as the start builds it, and the round's rules.
public class RoundTests : World {
	/// <summary>
	/// The round's manager; it is reassigned when a level load builds a new round.
	/// </summary>
	colManager round;

	public RoundTests() {
		round = Scenes.Round();
		Frames(1);
	}

	// The last slot, which the first seconds' drinks don't reach, is given that drink and tapped.
	int Drink(int id) {
		BioDrinkScript slot = round.slots[5];
		slot.id = id;
		// One frame runs before the tap so the slot shows the new id, and one runs after it so the
		// score text is updated.
		Frames(1);
		Tap(slot);
		Frames(1);
		// The return value is the cumulative score, not the points for this drink.
		return int.Parse(round.score.text);
	}

	[Fact]
	public void Drinks_appear_each_second_and_a_tapped_one_scores_its_points_and_alcohol() {
		// After 61 frames, slot 0 holds a drink and slot 1 is still empty; id 99 marks an empty
		// slot.
		Frames(61);
		Assert.Equal(new[] { false, true }, new[] { round.slots[0].id == 99, round.slots[1].id == 99 });
		Assert.Equal(71, Drink(5));
		Assert.Equal(7.1f, colManager.alcoolLevel, 4);
		// A tapped slot is emptied back to 99.
		Assert.Equal(99, round.slots[5].id);
		Assert.Equal("58", round.time.text);
		Assert.Contains(GUI.labels, l => l.text == "+71");
	}

	[Fact]
	public void Points_double_with_HeyGorgeous_special_or_a_level_between_100_and_120() {
		colManager.alcoolLevel = 100f;
		Assert.Equal(71, Drink(5));
		// The expected values are running totals: 71, then +84, +110, +84, +42, +42 and +84. The
		// 42-point drink 2 scores 84 right after the level has reached 107.1 and right after the
		// Nyquil.
		Assert.Equal(71 + 84, Drink(2));
		colManager.alcoolLevel = 120f;
		Assert.Equal(155 + 110, Drink(12));
		colManager.alcoolLevel = 0f;
		Assert.Equal(265 + 84, Drink(2));
		// The second and third drink 2 in a row score 42 each, and the fourth scores 84 because
		// the third one set HeyGorgeous.
		Assert.Equal(349 + 42, Drink(2));
		Assert.Equal(391 + 42, Drink(2));
		Assert.Equal(433 + 84, Drink(2));
	}

	[Fact]
	public void Same_drinks_in_a_row_make_a_combo_then_HeyGorgeous_and_the_Nyquil_is_special() {
		bool[] Flags() { return new[] { colManager.combo, colManager.HeyGorgeous, colManager.special }; }
		Drink(4);
		Assert.Equal(new[] { false, false, false }, Flags());
		Drink(4);
		Assert.Equal(new[] { true, false, false }, Flags());
		Drink(4);
		Assert.Equal(new[] { true, true, false }, Flags());
		// Drink 12 breaks the streak and only sets special.
		Drink(12);
		Assert.Equal(new[] { false, false, true }, Flags());
		colManager.alcoolLevel = 2f;
		// Drink 1 clears every flag, and with the level at 2 it brings the level down to 0.
		Drink(1);
		Assert.Equal(new[] { false, false, false }, Flags());
		Assert.Equal(0f, colManager.alcoolLevel);
	}

	[Fact]
	public void Third_tombstone_of_the_round_adds_1000_once_and_plays_the_RIP() {
		Animation rip = GameObject.Find("RIP").GetComponent<Animation>();
		Drink(13);
		Drink(0);
		// Tombstones need not be in a row: the second one, after drink 0, still scores nothing.
		Assert.Equal(0, Drink(13));
		Assert.Empty(rip.played);
		Assert.Equal(1000, Drink(13));
		// A fourth tombstone neither adds another 1000 nor plays the RIP again.
		Assert.Equal(1000, Drink(13));
		Assert.Equal(new[] { "in" }, rip.played);
	}

	[Fact]
	public void Gauge_colour_and_width_follow_the_level() {
		ALBarScript gauge = GameObject.Find("Gauge").GetComponent<ALBarScript>();
		colManager.alcoolLevel = 60f;
		Frames(1);
		// At level 60 the liquid is half red, half green, and is 60 wide.
		Assert.Equal(new Color(0.5f, 0.5f, 0f, 0.5f), gauge.liquid.guiTexture.color);
		Assert.Equal(60f, gauge.liquid.guiTexture.pixelInset.width);
		colManager.alcoolLevel = 120f;
		Frames(1);
		// At 120 the colour shows on liquidC in full red, while the liquid's width follows the
		// level to 120.
		Assert.Equal(new Color(1f, 0f, 0f, 0.5f), gauge.liquidC.guiTexture.color);
		Assert.Equal(120f, gauge.liquid.guiTexture.pixelInset.width);
	}

	[Fact]
	public void Barman_compliments_each_gender_once_and_calls_the_bouncer_over_120() {
		EventScript barman = GameObject.Find("Barman").GetComponent<EventScript>();
		// Distinct clips are assigned so that the recorded shots can be told apart.
		barman.w = new AudioClip();
		barman.hf = new AudioClip();
		barman.hm = new AudioClip();
		GenderScript.m = false;
		Frames(1);
		// With m false and no event, the barman shows classic[1].
		Assert.Same(barman.classic[1], SpriteOf(barman));
		colManager.HeyGorgeous = true;
		Frames(2);
		Assert.Same(barman.classic[3], SpriteOf(barman));
		GenderScript.m = true;
		Frames(2);
		Assert.Same(barman.classic[2], SpriteOf(barman));
		Assert.False(EventScript.Bouncer || barman.warning.activeSelf);
		colManager.alcoolLevel = 121f;
		Frames(2);
		// The bouncer time is expected to match the frame before the last one.
		float called = Time.timeSinceLevelLoad - 1f / 60;
		Assert.Same(barman.classic[4], SpriteOf(barman));
		Assert.True(EventScript.Bouncer && barman.warning.activeSelf);
		Assert.Equal(called, EventScript.BouncerCount, 4);
		// The order of the shots shows that each compliment and the bouncer warning sounded once.
		Assert.Equal(new[] { barman.hf, barman.hm, barman.w }, barman.audio.shots.ConvertAll(s => s.clip));
	}

	[Fact]
	public void Multiplier_sign_shows_the_state_that_doubles_or_the_limit() {
		multiplicateurScript sign = GameObject.Find("Multiplier").GetComponent<multiplicateurScript>();
		Frames(1);
		// Below 100 with no flag, the sign has no sprite.
		Assert.Null(SpriteOf(sign));
		colManager.alcoolLevel = 110f;
		Frames(1);
		Assert.Same(sign.sprites[2], SpriteOf(sign));
		colManager.alcoolLevel = 130f;
		Frames(1);
		Assert.Same(sign.sprites[3], SpriteOf(sign));
		colManager.special = true;
		Frames(1);
		// special takes precedence over the level sprite, and HeyGorgeous takes precedence over
		// both.
		Assert.Same(sign.sprites[1], SpriteOf(sign));
		colManager.HeyGorgeous = true;
		Frames(1);
		Assert.Same(sign.sprites[0], SpriteOf(sign));
	}

	[Fact]
	public void Combo_sounds_once_a_combo_and_RIP_plays_in_then_out_70_frames_later() {
		GameObject combo = GameObject.Find("Combo"), rip = GameObject.Find("RIP");
		colManager.combo = true;
		Frames(3);
		colManager.combo = false;
		Frames(1);
		colManager.combo = true;
		Frames(1);
		// The sound plays each time combo turns on, so true, false and true again give two shots
		// even though the first true lasted three frames.
		Assert.Equal(2, combo.audio.shots.Count);
		colManager.RIPcombo = true;
		Frames(70);
		Assert.Equal(new[] { "in" }, rip.GetComponent<Animation>().played);
		Frames(2);
		// The RIP plays "in" at once and "out" between 70 and 72 frames later, with one sound.
		Assert.Equal(new[] { "in", "out" }, rip.GetComponent<Animation>().played);
		Assert.Single(rip.audio.shots);
	}

	[Fact]
	public void Toilets_lower_the_level_by_30_and_stay_occupied_for_5_seconds() {
		GameObject toilets = GameObject.Find("Toilets");
		Frames(1);
		colManager.alcoolLevel = 50f;
		Tap(toilets);
		Frames(1);
		// A tap lowers the level by 30, from 50 to 20.
		Assert.Equal(20f, colManager.alcoolLevel);
		Assert.True(toilets.GetComponent<ToiletsScript>().occupied.activeSelf);
		Tap(toilets);
		Frames(1);
		// While the toilets are occupied, a tap changes nothing.
		Assert.Equal(20f, colManager.alcoolLevel);
		Frames(270);
		Assert.True(toilets.GetComponent<ToiletsScript>().occupied.activeSelf);
		Frames(30);
		// The occupied sign is still up after 271 frames and is down 30 frames later.
		Assert.False(toilets.GetComponent<ToiletsScript>().occupied.activeSelf);
		Tap(toilets);
		Frames(1);
		// The third tap takes 20 down to 0, not below it, and makes the second shot.
		Assert.Equal(0f, colManager.alcoolLevel);
		Assert.Equal(2, toilets.audio.shots.Count);
	}

	[Fact]
	public void Round_ends_5_seconds_after_the_bouncer_is_called() {
		colManager.alcoolLevel = 121f;
		Frames(1);
		colManager.alcoolLevel = 0f;
		Frames(1);
		colManager.alcoolLevel = 121f;
		Frames(299);
		// 301 frames after the first call the slate is still off, and three frames later it is
		// down.
		Assert.False(round.slate.activeSelf);
		Frames(3);
		Assert.True(round.slate.activeSelf);
	}

	[Fact]
	public void Round_ends_at_60_seconds_after_which_taps_and_drinks_stop() {
		colManager.tick = 59.98f;
		Frames(1);
		Assert.False(round.slate.activeSelf);
		Frames(1);
		Assert.True(round.slate.activeSelf);
		// The end of the round raises GameCount from 0 to 1.
		Assert.Equal(1, colManager.GameCount);
		round.slots[5].id = 5;
		Frames(120);
		Tap(round.slots[5]);
		Frames(1);
		// After the end, a tap no longer empties a slot, no new drink appears and the score stays
		// at 0.
		Assert.Equal(5, round.slots[5].id);
		Assert.Equal(99, round.slots[1].id);
		Assert.Equal("0", round.score.text);
	}

	[Fact]
	public void Round_score_takes_its_place_in_the_top_ten_best_first() {
		for (int i = 0; i < 10; i++) {
			// The table holds 500, 450, ... 50 with the names P0 to P9.
			PlayerPrefs.SetInt(i + "HScore", 500 - 50 * i);
			PlayerPrefs.SetString(i + "HScoreName", "P" + i);
		}
		guiHandlerScript.Players[0] = "Ann";
		// Drinks 11 and 10 total 191, which places Ann between 200 and 150 and pushes the 50 entry
		// off the table.
		Drink(11);
		Drink(10);
		colManager.tick = 60f;
		Frames(1);
		Assert.Equal(new[] { 500, 450, 400, 350, 300, 250, 200, 191, 150, 100 }, Enumerable.Range(0, 10).Select(i => PlayerPrefs.GetInt(i + "HScore")));
		Assert.Equal("P0 P1 P2 P3 P4 P5 P6 Ann P7 P8", string.Join(" ", Enumerable.Range(0, 10).Select(i => PlayerPrefs.GetString(i + "HScoreName"))));
	}

	[Fact]
	public void Round_end_lands_the_slate_which_loads_each_players_round_then_the_table_and_wallet() {
		Application.loader = Scenes.Load;
		PlayerBut.nbPlayer = 2;
		guiHandlerScript.Players = new[] { "Ann", "Bob", "Sam", "Marty" };
		PlayerPrefs.SetInt("Wallet", 10);
		// Ann drinks 11 for 100, then Bob drinks 3 for 45.
		foreach (int id in new[] { 11, 3 }) {
			Assert.Equal(id == 11 ? 100 : 45, Drink(id));
			colManager.tick = 60f;
			Frames(2);
			string level = Application.loadedLevelName;
			Tap(round.slate);
			// A tap before the slate lands loads nothing.
			Assert.Equal(level, Application.loadedLevelName);
			round.slate.SendMessage("OnCollisionEnter");
			Assert.Equal(round.slate.GetComponent<ArdoiseScript>().Shtong, Assert.Single(round.slate.audio.shots).clip);
			Tap(round.slate);
			// After the last round this finds no manager, so round becomes null and the loop ends.
			round = GameObject.Find("Manager")?.GetComponent<colManager>();
		}
		Assert.Equal("BarTapSplashScreen", Application.loadedLevelName);
		Frames(1);
		Assert.Equal(new[] { "Ann: 100", "Bob: 45", ": 0" }, Array.ConvertAll(new[] { 1, 2, 3 }, i => GameObject.Find("Top " + i).GetComponent<TextMesh>().text));
		// The wallet was 10 and gains 100 + 45, giving 155.
		Assert.Equal("155", GameObject.Find("Wallet").GetComponent<TextMesh>().text);
	}

	[Fact]
	public void Tutorial_stops_game_time_once_tick_passes_32() {
		Add<tutoScript>(typeof(GUITexture));
		Frames(1);
		colManager.tick = 31.95f;
		// Two frames past 31.95 have not yet passed 32, so time still runs.
		Frames(2);
		Assert.Equal(1f, Time.timeScale);
		Frames(2);
		Assert.Equal(0f, Time.timeScale);
		float tick = colManager.tick;
		Frames(60);
		// With the time scale at 0, tick no longer advances.
		Assert.Equal(tick, colManager.tick);
	}
}
