/*
 * Unity component that keeps fade-in, fade-out and fade-duration values and a color name as
 * inspector fields.
 */
using UnityEngine;

public class FadeAndRemoveSelf : MonoBehaviour
{
	public float m_FadeIn;
	public float m_FadeOut;
	public float m_FadeDuration;
	public string m_ColorName;

	void Start()
	{
	}

	void UpdateFade()
	{
	}

	void Update()
	{
	}
}
