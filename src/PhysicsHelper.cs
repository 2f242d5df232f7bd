using System;
using UnityEngine;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;


public class PhysicsHelper
{
	static PhysicsHelper()
	{
	}
	
	/// <summary>
	/// Only the vertical part of gravity changes; x and z stay. A multiplier of 2 gives -19.6.
	/// </summary>
	public static void setGravityMultiplier(float multiplier = 1f)
	{
		Physics.gravity = new Vector3(Physics.gravity.x, -9.8f * multiplier, Physics.gravity.z);
	}
	
	// This figures out the launch speed for a given displacement creating
	// a solution with an average velocity between the initial and final velocity.
	// - the ideal situation for matching camera speed between transitions.
	// The straight-line launch vector is suitable for ballistic projectiles.
	public static void calculateSolutionForApogee(Vector3 vDisplacement, out Vector3 vFireVector, out float fSpeed)
	{
		float fInitialLaunchAngle = 60f;
		float fLaunchAngle;
		float fSineLaunchAngle;
		float fCosineLaunchAngle;
		float fDistance;
		
		// Initial solution to find the distance along the dispacement. This will find the initialLaunchAngle
		// that contains the displacement. Work in the 2d horizontal plane of the displacement since features like
		// level-arm moments do not occur - we can assume only gravity, ballistic projectile, uniform acceleration
		// problem.
		Vector2 vHorizontalDisplacement = new Vector2(vDisplacement.x, vDisplacement.z);
		fDistance = vHorizontalDisplacement.magnitude;
		// Zero horizontal distance leaves a zero vector, so the fire vector is straight up.
		vHorizontalDisplacement.Normalize();

		// Gravity as a positive magnitude; with default -9.8 this is 9.8.
		float gravity = -1f * Physics.gravity.y;

		// Negative when vDisplacement.y is below -fDistance, and the square root then gives NaN.
		float fAnotherSquareRootTerm = Mathf.Sqrt((vDisplacement.y + fDistance) / gravity);

		fSineLaunchAngle = Mathf.Sin(fInitialLaunchAngle * Mathf.Deg2Rad);
		fCosineLaunchAngle = Mathf.Cos(fInitialLaunchAngle * Mathf.Deg2Rad);
		// Solves the speed for a fixed 60-degree launch; sin60*cos60 is about 0.433.
		fSpeed = Mathf.Sqrt(2f * gravity * fDistance) / (fSineLaunchAngle * fCosineLaunchAngle);
		fSpeed = fSpeed * fAnotherSquareRootTerm;

		fLaunchAngle = Mathf.Atan2(fSpeed * fSineLaunchAngle, fSpeed * fCosineLaunchAngle);
		// Converts the angle to one measured from vertical, so its cosine is the upward part of
		// the fire vector.
		fLaunchAngle = 90f - fLaunchAngle * Mathf.Rad2Deg;
		
		// Unit-length direction: horizontal heading scaled by sine, vertical part by cosine.
		vFireVector = new Vector3(vHorizontalDisplacement.x * Mathf.Sin(fLaunchAngle * Mathf.Deg2Rad),
								  Mathf.Cos(fLaunchAngle * Mathf.Deg2Rad),
								  vHorizontalDisplacement.y * Mathf.Sin(fLaunchAngle * Mathf.Deg2Rad));
	}
}
