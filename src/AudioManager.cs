using UnityEngine;

/// <summary>
/// Plays sound effect number n, the clip SE[n], through SESource.
/// </summary>
public class AudioManager : SingletonMonoBehaviour<AudioManager> {

	public AudioSource SESource;
	public AudioClip[] SE;

	public void PlaySE (int n) {
		SESource.PlayOneShot (SE [n]);
	}

}
