using UnityEngine;

/// <summary>
/// Component attached to a GameObject; its Start and Update hooks are left empty.
/// </summary>
public class AnimatedSkybox : MonoBehaviour
{
	private float m_RotationRate;
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
