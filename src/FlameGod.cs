/*
 * A spawnable that toggles its fire through EnableFire and tracks fade and despawn times, with a
 * 0.1 fade constant.
 */
using P31RestKit;
using UnityEngine;

public class FlameGod : Spawnable
{
	private const float FADE_TIME = 0.1f;

	private float m_FadeTime;

	private float m_DespawnTime;

	protected override void OnSpawn()
	{
	}
	
	protected override void OnDespawn()
	{
	}
	
	private void EnableFire( bool shouldEnable )
	{
	}
	
	private void Update()
	{
	}
}
