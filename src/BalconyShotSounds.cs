/*
 * A ScriptableObject that lists named sound effects, each with one or more file names. Load,
 * Unload, Play, PlayLooped, Stop and PlayAsMusic take an effect name, and two string lists track
 * which effects are owned and which are looping.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BalconyShotSounds : ScriptableObject
{
	[Serializable]
	public class SoundEffect
	{
		public string m_Name;

		public string[] m_Files;
	}

	public BalconyShotSounds.SoundEffect[] m_Effects;

	private List<string> m_CurrentlyOwnedFX;

	private List<string> m_CurrentlyLoopedFX;

	private string currentPseudoMusic;

	private bool overridenDumbassMusic;

	public void Load()
	{
	}

	public void Unload()
	{
	}

	/// <summary>
	/// Volume and pitch default to 1.
	/// </summary>
	public void Play( string name, float volume = 1f, float pitch = 1f )
	{
	}

	public void PlayLooped( string name )
	{
	}

	public void Stop( string name )
	{
	}

	/// <summary>
	/// The optional flag defaults to false.
	/// </summary>
	public void PlayAsMusic( string name, bool overrideDumbassMusic = false )
	{
	}
}
