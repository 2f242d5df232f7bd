/*
 * ScriptableObject listing SSSequence assets, with a loop count, a start index defaulting to 0 and
 * a difficulty defaulting to EASY.
 */
using UnityEngine;


public class SSTrack : ScriptableObject
{
	public SSSequence[]					m_Sequences;
	public int							m_Loops;
	public int							m_StartSequence			= 0;
	public SSSequencePlayer.Difficulty	m_Difficulty 			= SSSequencePlayer.Difficulty.EASY;
}
