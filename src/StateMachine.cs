using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The stack of live game states. A state handed in is only its type: the live one is made on a
/// game object of its own. Only the top state is active.
/// </summary>
public class StateMachine : MonoBehaviour
{
	private static StateMachine instance = null;

	private readonly List<GameState> m_States = new List<GameState>();

	public static StateMachine Instance
	{
		get
		{
			if (instance == null)
				instance = new GameObject("StateMachine").AddComponent<StateMachine>();
			return instance;
		}
	}

	private GameState CurrentState
	{
		get { return m_States.Count > 0 ? m_States[m_States.Count - 1] : null; }
	}

	/// <summary>
	/// Puts a new live state of the given state's type on top; the one below is suspended. A state
	/// of that type already on the stack is popped first, with all that stands above it.
	/// </summary>
	public void LoadState(GameState state)
	{
		Type type = state.GetType();
		m_States.RemoveAll(s => s == null);
		int old = m_States.FindIndex(s => s.GetType() == type);
		if (old >= 0)
			PopDownTo(old);

		GameState below = CurrentState;
		if (below != null)
		{
			SetStatus(below, GameState.eGameStateStatus.STATE_SUSPENDING);
			below.OnSuspend();
		}

		Debug.Log("StateMachine: load " + type.Name);
		GameState live = (GameState)new GameObject(type.Name).AddComponent(type);
		m_States.Add(live);
		SetStatus(live, GameState.eGameStateStatus.STATE_ADDING);
		live.OnAdd();
		if (live == CurrentState)
			SetStatus(live, GameState.eGameStateStatus.STATE_ACTIVE);
	}

	/// <summary>
	/// As LoadState, unless a state of that type is already on top.
	/// </summary>
	public void PushState(GameState state)
	{
		if (CurrentState != null && CurrentState.GetType() == state.GetType())
			return;
		LoadState(state);
	}

	/// <summary>
	/// Removes and destroys the top state; the new top resumes.
	/// </summary>
	public void PopState()
	{
		m_States.RemoveAll(s => s == null);
		GameState top = CurrentState;
		if (top == null)
			return;

		Debug.Log("StateMachine: pop " + top.GetType().Name);
		SetStatus(top, GameState.eGameStateStatus.STATE_REMOVING);
		top.OnRemove();
		m_States.Remove(top);
		SetStatus(top, GameState.eGameStateStatus.STATE_IDLE);
		Destroy(top.gameObject);

		GameState resumed = CurrentState;
		if (resumed != null)
		{
			SetStatus(resumed, GameState.eGameStateStatus.STATE_RESUMING);
			resumed.OnResume();
			SetStatus(resumed, GameState.eGameStateStatus.STATE_ACTIVE);
		}
	}

	/// <summary>
	/// Pops states until the given number is left.
	/// </summary>
	public void PopDownTo(int count)
	{
		while (m_States.Count > count)
			PopState();
	}

	private static void SetStatus(GameState state, GameState.eGameStateStatus status)
	{
		state.gameStateStatus = status;
		state.isActive = status == GameState.eGameStateStatus.STATE_ACTIVE;
	}
}
