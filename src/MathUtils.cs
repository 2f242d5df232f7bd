/*
 * Declares an empty MathUtils class in the global namespace with no members.
 */
using UnityEngine;


public class MathUtils
{	
}
