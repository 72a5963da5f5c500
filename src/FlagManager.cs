using UnityEngine;

/// <summary>
/// Holds the progress flags. Awake loads them from PlayerPrefs under the keys Moves.Save writes,
/// so they are in place before any Start runs; the object stays when the ending scene loads.
/// </summary>
public class FlagManager : SingletonMonoBehaviour<FlagManager> {

	public bool[] flags = new bool[150];

	void Awake () {
		DontDestroyOnLoad (gameObject);
		for (int i = 0; i < flags.Length; i++) {
			flags [i] = PlayerPrefs.GetInt (string.Format ("flag{0:D3}", i)) == 1;
		}
	}

}
