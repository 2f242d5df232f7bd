/*
 * ScriptableObject of tuning values: bronze, silver and gold point thresholds, a game length and a
 * streak bonus array that defaults to empty.
 */
using UnityEngine;


public class StreetStyleVariables : ScriptableObject
{
	public int		m_BronzePointThreshold;
	public int		m_SilverPointThreshold;
	public int		m_GoldPointThreshold;
	public float	m_GameLength;
	
	public int[]	m_StreakBonus = new int[0];
}
