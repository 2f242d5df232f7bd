/*
 * Abstract MonoBehaviour marked ExecuteInEditMode, so Unity also runs its script callbacks outside
 * Play mode.
 */
using UnityEngine;
using Game.EndlessRunner;
using P31;


[ExecuteInEditMode]
public abstract class VisualTrackObject : MonoBehaviour 
{
}
