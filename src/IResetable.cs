/*
 * Declares one parameterless void method, ResetObject, for implementing types to provide.
 */
using UnityEngine;

public interface IResetable 
{
	void ResetObject();
}
