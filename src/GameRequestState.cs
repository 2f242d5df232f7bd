using UnityEngine;

/// <summary>
/// Loads the in-game view of a game request and hands it to onResourceLoad.
/// </summary>
public class GameRequestState : SceneBasedState
{
	private static RBGamePlayCOMMON.GameRequest m_Request = null;

	public GameRequestState(RBGamePlayCOMMON.GameRequest request)
	{
		m_Request = request;
	}

	private GameRequestState()
	{
	}

	public override YieldInstruction OnAdd()
	{
		onResourceLoad((GameObject)Resources.Load(m_Request.view, typeof(GameObject)));
		return null;
	}

	/// <summary>
	/// Shows the level-select map in place of all that stands above the bottom state.
	/// </summary>
	public static void GotoMap()
	{
		StateMachine.Instance.PopDownTo(1);
		StateMachine.Instance.LoadState(new LvlSelectState());
	}
}
