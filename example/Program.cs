// The start: plays the engine's part for the rounds of the bar game on the engine stand-in. Its
// arguments are the players' names (none: one player); it reads the player's taps from standard
// input, a line at a time, and after each line one second of game time passes at 60 frames.
using System;
using UnityEngine;

public static class Program {

	public static void Main(string[] args) {
		Application.loader = Scenes.Load;
		Scenes.Players();
		Engine.Frame();
		for (int i = 1; i < args.Length; i++) {
			GameObject.Find("Players").SendMessage("OnMouseDown");
		}
		for (int i = 0; i < args.Length; i++) {
			GUI.typed[i] = args[i];
		}
		Engine.Frame();
		GameObject.Find("Play").SendMessage("OnMouseDown");
		Console.WriteLine("A slot's number (1 to 6) drinks it, wc goes to the toilets, slate lands and taps the slate, an empty line waits.");
		string line;
		while ((line = Console.ReadLine()) != null) {
			colManager round = GameObject.Find("Manager").GetComponent<colManager>();
			int slot;
			if (int.TryParse(line, out slot) && slot >= 1 && slot <= round.slots.Length) {
				round.slots[slot - 1].gameObject.SendMessage("OnMouseDown");
			} else if (line == "wc") {
				GameObject.Find("Toilets").SendMessage("OnMouseDown");
			} else if (line == "slate") {
				round.slate.SendMessage("OnCollisionEnter");
				round.slate.SendMessage("OnMouseDown");
			}
			if (Application.loadedLevelName == "BarTapSplashScreen") {
				Engine.Frame();
				for (int i = 1; i <= 10; i++) {
					Console.WriteLine(i + ". " + GameObject.Find("Top " + i).GetComponent<TextMesh>().text);
				}
				Console.WriteLine("Wallet: " + GameObject.Find("Wallet").GetComponent<TextMesh>().text);
				return;
			}
			for (int f = 0; f < 60; f++) {
				Engine.Frame();
			}
			Status(GameObject.Find("Manager").GetComponent<colManager>());
		}
	}

	// Seconds left, score, level, the flags that stand and the slots' drinks (- for none).
	static void Status(colManager round) {
		string flags = (colManager.combo ? " combo" : "") + (colManager.HeyGorgeous ? " HeyGorgeous" : "") + (colManager.special ? " special" : "") + (EventScript.Bouncer ? " Bouncer" : "");
		string slots = string.Join(" ", Array.ConvertAll(round.slots, s => s.id == 99 ? "-" : s.id.ToString()));
		// GameCount has moved on to the next player once the slate is down.
		int player = round.slate.activeSelf ? colManager.GameCount - 1 : colManager.GameCount;
		Console.WriteLine(guiHandlerScript.Players[player] + ": " + round.time.text + " s left, score " + round.score.text + ", level " + colManager.alcoolLevel.ToString("0.#") + flags + ", slots " + slots + (round.slate.activeSelf ? ". The round is over: slate." : ""));
	}
}
