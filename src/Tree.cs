/*
 * A spawnable tree that holds a sounds reference and reacts when a trigger is entered.
 */
using UnityEngine;

public class Tree : Spawnable
{
	private BalconyShotSounds _sounds;

	private void OnTriggerEnter( Collider other )
	{
	}
}
