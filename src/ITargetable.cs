using UnityEngine;

// This interface describes an object we can target if it's
// within the possible area ranged by the two arrows.
public interface ITargetable
{	
	// Target ID mostly for debugger output
	// 0 is reserved for "no target"
	int GetID();	

	// True if it elicits a gauge to target the object
	// Should be true for things you need to aim at like cones or cannon entrances
	bool TimingGauge();

	// Availability means this is the current object that will be targeted
	// Example - a cone that IS the next one you need to hit
	bool AllowedTarget();
	
	// Target must have an indicator
	// 0 means no bend
	// a positive number means counter-clockwise
	// a negative number means clockwise
	float GetMaxBend();

	// Layer needs to be changed based off the current target
	// -1 means no change
	float GetLayer();

	// Allows a targetable to be targeted anytime the ray falls inside of the region
	bool WithinHitbox(Ray ray);

	// Checks if the engine stopped at a good time for a timed target.
	bool WithinTime(float time);
	
	// Calculates the t-distance between the current time and target
	float TimeError(float time);

	// Notify this target it was aimed at right so the engine can
	// auto-correct this shot.
	// Carries over from last shot if going premature and end of level has been reached
	void NotifyGoodAim();

	// If the engine notices that it failed, it notifies the current target the badness
	// Use this to punish targets that temporarily help if you're doing bad.
	// Carries over from last shot if going premature and end of level has been reached
	void NotifyBadAim();

    /// <summary>
    /// The GameObject behind the target, since interface references cannot reach it directly.
    /// </summary>
    GameObject GetGameObject();
}
