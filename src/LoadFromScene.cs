/*
 * MonoBehaviour that declares an OnLoad callback taking a loaded GameObject, plus a static
 * instance field starting as null.
 */
using UnityEngine;


public class LoadFromScene : MonoBehaviour
{
	public delegate void OnLoad(GameObject loadedObject);

	private static LoadFromScene _instance = null;
}
