using UnityEngine;

public class GenericScript : MonoBehaviour {
	public static int SceneChecker = 0;
	// Use this for initialization
	void Start () {
		// Clears all three tattoo choices so the final screen starts with none shown.
		TattoScriptApplying.chosenDesign = 0;
		TattoScriptApplying1.chosenDesign = 0;
		TattoScriptApplying2.chosenDesign = 0;
		SceneChecker = 0;
		// Lets each tattoo screen count once toward SceneChecker in the new game.
		TattoScriptApplying.notYetApplied = true;
		TattoScriptApplying1.notYetApplied = true;
		TattoScriptApplying2.notYetApplied = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
