using UnityEngine;

public class FollowObject : MonoBehaviour {
	
	
	public GameObject Target;
	public bool X;
	public bool Y;
	public bool Z;
		
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
