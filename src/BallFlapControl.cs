/*
 * Keeps the state of a component with two pairs of wing objects and a glow texture. The state
 * includes a current and a desired Action, heights, timing and an update flag. Tuning comes from a
 * BallFlapControlSO asset.
 */
using UnityEngine;

public class BallFlapControl : MonoBehaviour
{
	/// <summary>
	/// Serializable so Unity can show and save each entry in the ActionDetails array on
	/// BallFlapControlSO.
	/// </summary>
	[System.Serializable]
	public class ActionDetails
	{
		[SerializeField]
		public AnimationCurve m_Curve;

		[SerializeField]
		public AnimationCurve m_HorzontalMovement;

		[SerializeField]
		public float m_Length;

		[SerializeField]
		public float m_MaxHorzontalMovement;

		[SerializeField]
		public float m_MinHorzontalMovement;
	}

	/// <summary>
	/// The states a BallFlapControl can be in, used for both the current and desired action.
	/// </summary>
	public enum Action
	{
		Hidden,
		Show,
		Flap,
		Flapping,
		Glide,
		Hide
	}

	public BallFlapControlSO m_Data;

	private GameObject _leftwing;

	private GameObject _rightwing;

	private GameObject _leftwing2;

	private GameObject _rightwing2;

	private GameObject _glow;

	private UITextureGO _glowTex;

	private BallFlapControl.Action m_DesiredAction;

	private float m_MovementForState;

	private float m_CurrentHeight;

	public float m_DesiredHeight;

	private float m_CachedHeight;

	private float m_FlappingHeight;

	private BallFlapControl.Action m_CurrentAction;

	private float m_CurrentActionTime;

	public bool m_CanUpdate;

	private bool bHidden;

	private void UpdateState()
	{
	}

	public void Hide(bool hide)
	{
	}

	private void Update()
	{
	}
}
