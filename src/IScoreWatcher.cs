using UnityEngine;

//This interface is used for objects that want to be informed
//of score events.
public interface IScoreWatcher 
{
	//called when a player has achieved a new achievement
	void NewAchievement(string achievement);

	//called when a new rank has been gained
	void NewRank(int xp, string newRankTitle);
}
