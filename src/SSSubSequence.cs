/*
 * ScriptableObject data for one sub-sequence: animation names, blend values, gesture timings and a
 * points total, with every array defaulting to empty rather than null.
 */
using System;
using UnityEngine;

public class SSSubSequence : ScriptableObject
{
	/// <summary>
	/// Serializable lets Unity store GestureTiming entries inline in the asset's array.
	/// </summary>
	[Serializable]
	public class GestureTiming
	{
		public float m_StartTime;
		public float m_Speed		= 1f;
		public float m_Difficulty 	= 1f;
		public int 	 m_Points		= 0;
		public SplineData m_Gesture	= null;
	}
	
	public string[]			m_AnimationSequence	= new string[0];
	public float[]			m_AnimationSequenceBlend = new float[0];
	public GestureTiming[] 	m_GestureTiming		= new GestureTiming[0];
	public int				m_Points = 0;
	
	public const float 		DEFAULT_BLEND = 0.05f;
}
