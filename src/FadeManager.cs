using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Changes scene behind a fade: the screen darkens over the given seconds, the scene loads, and the
/// screen brightens again over the same time. It stays across scene loads to finish the fade.
/// </summary>
public class FadeManager : SingletonMonoBehaviour<FadeManager> {

	// How dark the screen is, from 0 (clear) to 1 (black).
	public float fadeAlpha = 0;
	private string nextScene;
	private float interval;

	void Awake () {
		DontDestroyOnLoad (gameObject);
	}

	public void LoadLevel (string scene, float interval) {
		nextScene = scene;
		this.interval = interval;
	}

	void Update () {
		if (nextScene != null) {
			fadeAlpha = Mathf.Clamp01 (fadeAlpha + Time.deltaTime / interval);
			if (fadeAlpha == 1) {
				SceneManager.LoadScene (nextScene);
				nextScene = null;
			}
		} else {
			fadeAlpha = Mathf.Clamp01 (fadeAlpha - Time.deltaTime / interval);
		}
	}

}
