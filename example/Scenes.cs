// The levels the start plays, built on the engine stand-in as their scenes would be: objects made
// of the real scripts of src/, wired as the scene wires them, with blank placeholder art.
using System;
using UnityEngine;

public static class Scenes {

	public static GameObject Make(string name, params Type[] components) {
		GameObject o = new GameObject(name);
		foreach (Type t in components) {
			o.AddComponent(t);
		}
		return o;
	}

	public static Sprite[] Blank(int count) {
		Sprite[] sprites = new Sprite[count];
		for (int i = 0; i < count; i++) {
			sprites[i] = new Sprite { name = "blank " + i };
		}
		return sprites;
	}

	// What the start builds of each level it loads.
	public static void Load(string level) {
		if (level == "BarTapMainTest") {
			Round();
		} else if (level == "BarTapSplashScreen") {
			Table();
		}
	}

	// The bar menu's player set-up: the player count, the name fields and the play button.
	public static void Players() {
		Make("Players", typeof(SpriteRenderer), typeof(AudioSource), typeof(PlayerBut)).GetComponent<PlayerBut>().sprites = Blank(4);
		Make("Names", typeof(guiHandlerScript)).GetComponent<guiHandlerScript>().style = new GUIStyle();
		Make("Play", typeof(LoadGame));
	}

	// BarTapMainTest: six drink slots, the HUD, the gauge, the barman, the multiplier sign, the
	// toilets, the combo and R.I.P. signs, and the slate, hidden until the round ends.
	public static colManager Round() {
		Make("Main Camera", typeof(Camera)).transform.position = new Vector3(0f, 1f, -10f);
		BioDrinkScript[] slots = new BioDrinkScript[6];
		for (int i = 0; i < slots.Length; i++) {
			slots[i] = Make("Slot " + (i + 1), typeof(SpriteRenderer), typeof(BoxCollider), typeof(AudioSource), typeof(BioDrinkScript)).GetComponent<BioDrinkScript>();
		}
		GameObject slate = Make("Slate", typeof(AudioSource), typeof(ArdoiseScript));
		slate.SetActive(false);
		colManager manager = Make("Manager", typeof(colManager)).GetComponent<colManager>();
		manager.slots = slots;
		manager.score = Make("Score", typeof(TextMesh)).GetComponent<TextMesh>();
		manager.time = Make("Time", typeof(TextMesh)).GetComponent<TextMesh>();
		manager.slate = slate;
		ALBarScript gauge = Make("Gauge", typeof(ALBarScript)).GetComponent<ALBarScript>();
		gauge.liquid = Make("Liquid", typeof(GUITexture));
		gauge.liquidC = Make("Liquid C", typeof(GUITexture));
		EventScript barman = Make("Barman", typeof(SpriteRenderer), typeof(AudioSource), typeof(EventScript)).GetComponent<EventScript>();
		barman.classic = Blank(5);
		barman.hawaian = Blank(5);
		barman.space = Blank(5);
		barman.warning = Make("Warning");
		Make("Multiplier", typeof(SpriteRenderer), typeof(multiplicateurScript)).GetComponent<multiplicateurScript>().sprites = Blank(4);
		Make("Toilets", typeof(AudioSource), typeof(ToiletsScript)).GetComponent<ToiletsScript>().occupied = Make("Occupied");
		Make("Combo", typeof(AudioSource), typeof(Com));
		Make("RIP", typeof(AudioSource), typeof(Animation), typeof(RipScript));
		return manager;
	}

	// The bar menu's slate with the top ten ("Top 1" to "Top 10"), and the wallet.
	public static void Table() {
		ScoreTextScript table = Make("Scores", typeof(MeshRenderer), typeof(ScoreTextScript)).GetComponent<ScoreTextScript>();
		for (int i = 1; i <= 10; i++) {
			typeof(ScoreTextScript).GetField("score" + i).SetValue(table, Make("Top " + i, typeof(TextMesh)).GetComponent<TextMesh>());
		}
		Make("Wallet", typeof(TextMesh), typeof(walletScript));
	}
}
