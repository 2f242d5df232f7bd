/*
 * ScriptableObject grouping easy, medium and hard SSSubSequence assets, plus an override
 * difficulty that defaults to NONE.
 */
using UnityEngine;


public class SSSequence : ScriptableObject
{
	public SSSubSequence				m_Easy;
	public SSSubSequence				m_Medium;
	public SSSubSequence				m_Hard;
	
	public SSSequencePlayer.Difficulty 	m_OverrideDifficuty = SSSequencePlayer.Difficulty.NONE;
}
