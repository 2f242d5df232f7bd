using UnityEngine;

/// <summary>
/// Base screen: Init and Shutdown are overridden by each screen, and onInitDone reports when init
/// has finished.
/// </summary>
public class UISubscreen : UIAccessors
{
    public event System.Action<UISubscreen> onInitDone;

    public float fadingAnimTime = 0.15f;
    /// <summary>
    /// When true, the screen object is disabled once init is done.
    /// </summary>
    public bool disableOnInitDone = false;

    protected bool initInProgress = false;
    public bool _IsInited = false;

    bool animInRequested = false;

    #region Public Methods
    public virtual void Init(){
    }

    public virtual void Shutdown(){
    }

    public void InitCoroutine(bool lateInit){
        initInProgress = true;
        StartCoroutine(InitDone(lateInit));
    }

    /// <summary>
    /// Init is done at once, or a frame later for a late init; onInitDone is raised then.
    /// </summary>
    System.Collections.IEnumerator InitDone(bool lateInit){
        if (lateInit)
            yield return null;
        initInProgress = false;
        _IsInited = true;
        if (onInitDone != null)
            onInitDone(this);
        if (disableOnInitDone)
            gameObject.SetActive(false);
    }

    /// <summary>
    /// The screen's view: the object the screen sits on.
    /// </summary>
    protected Transform _UIView { get { return transform; } }

    public Transform GetUIView(){
        return _UIView;
    }

    /// <summary>
    /// The size of the screen's panel (a unit quad scaled to it).
    /// </summary>
    public Vector3 GetSize(){
        return transform.localScale;
    }

    /// <summary>
    /// Gives the screen the collider that touches hit.
    /// </summary>
    public void InitColliders(){
        if (GetComponent<Collider>() == null)
            gameObject.AddComponent<BoxCollider>();
    }

    public void LateInit(){
        InitCoroutine(true);
    }
#endregion // Public Methods
}
