/*
 * Holds a touch callback named by a string, with fields for it either as a System.Delegate or as a
 * target GameObject and method name, plus collider and rigidbody references.
 */
using UnityEngine;
using System.Reflection;
using MiniJSON;

public class UITouchableGO : MonoBehaviour
{
	public string Callback;
	public System.Delegate CallbackDelegate;
	
	GameObject SendMessageTarget;
	string SendMessageMethod;

	ITouchable _touchable;
	/// <summary>
	/// Set-only: code can assign a touchable but cannot read it back through this property.
	/// </summary>
	public ITouchable touchable 
    {
        set
        {
        }
	}

	public bool centerize = false;
	//if this fails and localScale != (1,1,1), set in3D = true
	public bool in3D;
			
	BoxCollider box;
	Rigidbody body;


	/// <summary>
	/// Static arrays shared by every instance: space and colon, colon alone, and comma.
	/// </summary>
	static char[] separators0 = {' ', ':'};
	static char[] separators1 = {':'};
	static char[] separators2 = {','};
	
	public string[] args;

    private void SetTouchable()
    {
    }

    public void SendMessageCallback(ITouchable sender) {
	}

    private void CreateDelegate(System.Type callbackClass, MethodInfo callbackMethod, Component callbackComponent)
    {

    }
	public bool highlighted = false;

	protected void Update()
	{
	}

	public void updateBoxCenter(Vector3 center)
	{
	}

	public void OnDestroy()
	{
	}
}
