/*
 * Declares a parameterless end callback delegate and enums for orientation, wrap and end-point
 * modes.
 */
using UnityEngine;

public delegate void OnEndCallback();

public enum eOrientationMode
{
	NODE = 0,
	TANGENT = 1
};

public enum eWrapMode
{
	ONCE = 0,
	LOOP = 1	
};


public enum eEndPointsMode
{
	AUTO = 0,
	AUTOCLOSED = 1,
	EXPLICIT = 2
};
