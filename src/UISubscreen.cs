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
    }
#endregion // Public Methods
}
