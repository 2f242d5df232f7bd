/*
 * ScriptableObject that wraps a single AnimationCurve in an asset.
 */
using UnityEngine;
using Game.EndlessRunner;
using P31;

public class TweakableAnimationCurve : ScriptableObject
{
	public AnimationCurve	m_Curve;
}
