using System.Collections.Generic;

/// <summary>
/// The checklist of goals; a deferred goal is activated later.
/// </summary>
public class GameChecklistManager
{
	public static readonly GameChecklistManager Instance = new GameChecklistManager();

	public readonly Dictionary<string, bool> DeferredGoals = new Dictionary<string, bool>();

	public void DeferActivateGoalByName(string goalName, bool activate)
	{
		DeferredGoals[goalName] = activate;
	}
}
