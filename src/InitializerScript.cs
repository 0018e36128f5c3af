using UnityEngine;

public class InitializerScript : MonoBehaviour {
	
	// Use this for initialization
	void Awake () {
	
	}
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
