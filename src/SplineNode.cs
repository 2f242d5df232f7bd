/*
 * Declares a SplineNode MonoBehaviour with no members of its own.
 */
using UnityEngine;
using Game.EndlessRunner;
using P31;


public class SplineNode : MonoBehaviour
{
}
