/*
 * Declares enums and empty classes that other code refers to by type, with no fields or behaviour
 * on the components; the ball types form one chain: RBObject, SoccerBall, TSSoccerBall.
 */
using UnityEngine;

// Types the game names whose scripts are not among these: declarations only.

public class PluginManager
{
	public enum eGameType { BALCONY_SHOT, TRICK_SHOT, FREE_STYLE }
	public enum eAchievement { NONE }
	public enum eScoreMode { NONE }
	public enum LeaderboardType { GLOBAL, FRIENDS }
	public class Scores { }
}

public class SpawnManager : MonoBehaviour { }
public class SoccerBall : RBObject { }
/// <summary>
/// As a subclass, a TSSoccerBall component also answers GetComponent&lt;SoccerBall&gt; lookups.
/// </summary>
public class TSSoccerBall : SoccerBall { }
public class SoccerNet : MonoBehaviour { }
public class SoccerPlayer : MonoBehaviour { }
public class FabTrail : MonoBehaviour { }
public class Target : MonoBehaviour { }
public class EnvironmentManager : MonoBehaviour { }
public class SplineData : ScriptableObject { }

public class SSSequencePlayer : MonoBehaviour
{
	public enum Difficulty { NONE, EASY }
}
