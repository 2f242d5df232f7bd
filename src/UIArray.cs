using UnityEngine;

public class UIArray: MonoBehaviour {
	public GameObject itemTemplate;
	[HideInInspector]
	public string itemTemplateName;
	/// <summary>
	/// Number of clones to make from itemTemplate. It should match the length of items and
	/// itemsInited.
	/// </summary>
	public int itemCount;
	public int itemTemplateInstanceID;
	
	public GameObject[] items;
	
	/// <summary>
	/// Parallel to items, one flag per slot, so that each item is set up only once.
	/// </summary>
	public bool[] itemsInited;
	
	public bool arrayInited = false;
	
	/// <summary>
	/// Raised with the view's subscreen each time Make has initialised an array.
	/// </summary>
	public static event System.Action<UISubscreen> OnLoadDone;
	
	/// <summary>
	/// Finds the array at path under the named view, initialises it and raises OnLoadDone.
	/// </summary>
	public static void Make(string viewName, string path)
	{
		GameObject view = GameObject.Find(viewName);
		view.transform.Find(path).GetComponent<UIArray>().InitArray();
		if (OnLoadDone != null)
			OnLoadDone(view.GetComponent<UISubscreen>());
	}
	
    void Awake()
    {
    }
	
	void InitItem(int itemIndex)
	{
	}
		
	public void InitArray()
	{
		arrayInited = true;
	}
	
	public void Reset()
	{
	}
	
	private void Clear()
	{
	}
	
	void OnDestroy() {
	}
	
    /// <summary>
    /// Serializable so Unity can store it in inspector fields.
    /// </summary>
    [System.Serializable]
	public struct UIItem 
    {
		public int index;
		public int count;
		public UIItem(int index, int count)
		{
			this.index = index;
			this.count = count;
		}
	};
}
