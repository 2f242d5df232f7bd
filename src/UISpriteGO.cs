/*
 * Component carrying one flag, useAbsoluteCoordinates, for a sprite object.
 */
using UnityEngine;

public class UISpriteGO : MonoBehaviour {
	
    public bool useAbsoluteCoordinates;

	void Start()
	{
	}
	
	void OnDestroy() {

	}
}
