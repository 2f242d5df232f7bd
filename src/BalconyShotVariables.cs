/*
 * A ScriptableObject of gameplay tuning. It holds car, monorail and reload timings, game length,
 * point and reward tables for specials and drapes, drape floor limits and weights, floor and
 * streak scores, ammo counts and shot modifiers.
 */
using UnityEngine;

public class BalconyShotVariables : ScriptableObject
{
	public float m_CarSpeed;

	public float m_Monorail;

	public float m_CarWarningTime;

	public float m_RapidFireReloadTime;

	public float m_NormalReloadTime;

	public float m_BalconyShowSpeed;

	public float m_GameLength;

	public int[] m_SpecialPoints;

	/// <summary>
	/// Entries are BalconyShot.Reward values, so each slot names one reward kind, and None is the
	/// default.
	/// </summary>
	public BalconyShot.Reward[] m_SpecialReward;

	public int[] m_SpecialLife;

	public int m_PreBalconyBounceBonus;

	public int m_AwesomeShotPoints;

	public int[] m_DrapePoints;

	/// <summary>
	/// Drape data is split across points, reward, minimum and maximum floor, and weight arrays that
	/// are all int or Reward based.
	/// </summary>
	public BalconyShot.Reward[] m_DrapeReward;

	public int[] m_DrapeMinFloor;

	public int[] m_DrapeMaxFloor;

	public int[] m_DrapeWeights;

	public int[] m_FloorPoints;

	public int[] m_StreakBonus;

	public int[] m_Ammo;

	public float m_RapidFireSpread;

	public float m_FireballRadius;

	public float m_SplitAmount;

	public float m_BallLifetime;
}
