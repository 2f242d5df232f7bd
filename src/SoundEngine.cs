using UnityEngine;

/// <summary>
/// The game's volumes, kept in PlayerPrefs so they last.
/// </summary>
public class SoundEngine
{
	public static readonly SoundEngine Instance = new SoundEngine();

	public float MaxSFXValue = 0.8f;

	public float MusicVolume
	{
		get { return PlayerPrefs.GetFloat("MusicVolume", 0.85f); }
		set { PlayerPrefs.SetFloat("MusicVolume", value); }
	}

	public float SFXVolume
	{
		get { return PlayerPrefs.GetFloat("SFXVolume", MaxSFXValue); }
		set { PlayerPrefs.SetFloat("SFXVolume", value); }
	}
}
