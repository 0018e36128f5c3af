using UnityEngine;

public class NextAndBack : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void next()
	{
		// Moves on only after a girl is picked, which sets girlPicked to 1.
		if(SelectionScript.girlPicked==1)
		Application.LoadLevel(2);
	}
	public void back()
	{
		Application.LoadLevel(0);
	}
}
