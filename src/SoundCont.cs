using UnityEngine;

public class SoundCont : MonoBehaviour {

	// Use this for initialization
	void Awake () {
	// Survives scene loads; a later copy finds two instances and destroys itself.
	DontDestroyOnLoad(gameObject);
	if(FindObjectsOfType<SoundCont>().Length > 1)
	{
		Destroy(gameObject);
		}	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
