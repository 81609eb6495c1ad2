using UnityEngine;
using System.Collections;

/// <summary>
/// Plays the game's sounds, one clip per AudioEnum value, through the scene's audio source.
/// </summary>
public class SoundManager : MonoBehaviour {

	public static SoundManager instance;

	public AudioSource audioSource;
	public AudioClip[] clips;

	void Awake() {
		if (instance == null) {
			instance = this;
		}
	}

	/// <summary>
	/// Plays the sound after delay seconds; a looped sound replaces what the source plays.
	/// </summary>
	public void playSound(AudioEnum sound, float delay = 0f, bool loop = false) {
		if (delay > 0) {
			StartCoroutine(playAfter(sound, delay, loop));
		} else {
			play(sound, loop);
		}
	}

	private IEnumerator playAfter(AudioEnum sound, float delay, bool loop) {
		yield return new WaitForSeconds(delay);
		play(sound, loop);
	}

	private void play(AudioEnum sound, bool loop) {
		AudioClip clip = (int)sound < clips.Length ? clips[(int)sound] : null;
		if (clip == null) {
			return;
		}
		if (loop) {
			audioSource.clip = clip;
			audioSource.loop = true;
			audioSource.Play();
		} else {
			audioSource.PlayOneShot(clip);
		}
	}
}
