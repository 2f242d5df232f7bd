using UnityEngine;

/// <summary>A Runabout Object is an interactive object that can used by a Runabout Game.
/// It is similar to a prefab since it can be spawned by the SpawnManager.
/// It has access to common interaction helper functions such as input events.
/// This class is intended to be derived from.</summary>
public class RBObject : Spawnable
{
	/// <summary>
	/// Layer constants are given as bitmasks; 1 &lt;&lt; 30 selects layer 30.
	/// </summary>
	protected const int DEFAULT_LAYER = 1;
	protected const int STATIC_COLLISION_LAYER = 1 << 30;// hard coded, but rarely changed
		
	/// <summary>
	/// Spawn time, used as the reference point for lifetime checks.
	/// </summary>
	protected float m_TimeBorn; // Said bye bye ( cheap lifetime support )
	float m_GravityMultiplier;

	// Input support. This script will call these functions if you access them.
	// You must tell it to by calling ListenToInput
	bool m_ListenToInput;
	/// <summary>
	/// Last touch state, cached so the next frame can detect touch start and end.
	/// </summary>
	bool m_LastTouchValid;
	bool m_LastTouchState; // cache the state. Maybe we will need other stuff later
	/// <summary>
	/// Counter starts at zero.
	/// </summary>
	int _touchCompensationCount = 0;

	// Support for delayed messages. And what they are...
	int m_DelayedMessagesCount;
	// a delayed message has a string answer with a time relative to the moment it was created
	struct DelayedMessage
	{
		/// <summary>
		/// Message that is sent when the timer fires.
		/// </summary>
		public string message;
		/// <summary>
		/// Fire time, counted relative to when the message was created.
		/// </summary>
		public float time;
	}
	/// <summary>
	/// Starts as an empty array rather than null, so the message loop can run before any timer is
	/// set.
	/// </summary>
	DelayedMessage[] m_DelayedMessages = {};

    // ------ Auto-cached components
	Transform _transform;
	/// <summary>
	/// Components cached once, so per-frame code avoids repeated lookups.
	/// </summary>
	Collider _collider;
    Rigidbody _rigidbody;
    GameObject _gameObject;
	TrailRenderer _trailRenderer;
	FabTrail _fabTrail;
	GameObject _child;
	GameObject _grandchild;
	RBGame _game;
	BalconyShotVariables _bstweak;
	BalconyShotSounds _bssound;
	SpawnManager _spawnPool;
	bool _useGravity;
    // ------ up to the derived classes to add their own components i suppose
	
    public float gravityMultiplier
    {
        // Write-only; the value is applied by FixedUpdateModifiedGravity.
        set { }
    }

    public void SetTimer(string message, float delay)
    { 
    }
	
	// This function is for properly clearing some timers. Such as ones created by
	// the input functions.
	// Use with caution. The game automatically does it.
    public void RemoveDelayedMessages()
    {
    }

	// To use input, call this function
	protected void ListenToInput()
	{
	}
	
    // -------- Overridable Functions
	
    // Sugar functions
	protected virtual void OnStart() { }
    /// <summary>
    /// Overrides the Spawnable hook, so pooled objects get their spawn callback here.
    /// </summary>
    protected override void OnSpawn() { }
	protected virtual void OnUpdate() { }
	
    // input might not make sense for everything. It could be a bug.
    // I'll see which objects use it to decide to leave it here or not.
    // Update: i kept it. It is a convenience i use a lot.
	protected virtual void OnTouchStart( Vector2 screenPos ) { }
	protected virtual void OnTouchEnd( Vector2 screenPos ) { }
	protected virtual void OnTouchDrag( Vector2 screenPos ) { }
    /// <summary>
    /// Soccer ball calls this on collisions.
    /// </summary>
    public virtual void RegisterHit(SoccerBall ball) { } // Soccer ball calls this on collisions

	// cheap and easy timers
	private void Start()
	{
	}

    // ----------------------------------------------------
    private void Update()
	{
	}

	
    // ----------------------------------------------------
    // activate gravity multiplier
	protected void FixedUpdateModifiedGravity()
    {
    }
	
    // ----------------------------------------------------
    // sugar function for prettier code
	public void SendMessage( string message )
    {
    }
	
    // ----------------------------------------------------
    void UpdateDelayedMessages()
    {
    }

    // ----------------------------------------------------
    void UpdateInput()
    {
    }
}
