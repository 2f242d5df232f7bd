/*
 * A scene car component. It holds tire objects, repeat and iteration timing, flags for whether its
 * sound has played and whether it has honked, and references to tuning values, sounds and the
 * launcher, and it responds to collisions.
 */
using UnityEngine;

public class Car : MonoBehaviour
{
	private const float m_DistanceToPlaySound = 0.3968f;

	private float m_RepeatTime;

	private float m_IterationTime;

	private float m_StartTime;

	private bool m_bCarSoundPlayed;

	private bool m_bHonked;

	public GameObject[] m_Tires;

	private BalconyShotVariables _bstweak;

	private BalconyShotSounds _sounds;

	private BallLauncher _player;

	private void Start()
	{
	}

	private void ResetTime()
	{
	}
	
	private void Update()
	{
	}

	private void OnCollisionEnter( Collision info )
	{
	}
}
