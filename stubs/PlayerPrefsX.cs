// Stand-in for PlayerPrefsX, an add-on that keeps arrays in PlayerPrefs: a small working
// replacement written from its callers in src/, with the two members they call. An int array is
// kept in PlayerPrefs as one string of comma-separated numbers.
using System;
using UnityEngine;

public class PlayerPrefsX {

	// A key never set reads as an empty array.
	public static int[] GetIntArray(string key) {
		string saved = PlayerPrefs.GetString(key);
		return saved == "" ? new int[0] : Array.ConvertAll(saved.Split(','), int.Parse);
	}

	public static void SetIntArray(string key, int[] value) {
		PlayerPrefs.SetString(key, string.Join(",", value));
	}
}
