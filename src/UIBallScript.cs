/*
 * Component that keeps an Animation reference, with hooks to play an intro and attach subscreens.
 */
using UnityEngine;

public class UIBallScript : MonoBehaviour
{
	private Animation anim;

	void Start()
	{
	}

	void Update()
	{
	}

	public void PlayIntroAnim()
	{
	}

	public void AttachSubscreens()
	{
	}
}
