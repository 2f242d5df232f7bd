/*
 * Lets callers check IsCreated and call Create to build a component.
 */
using UnityEngine;

public interface IUI {

	bool IsCreated {get;}
	
	void Create();
}
