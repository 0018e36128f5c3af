/*
 * Shows the final result: Awake hides every back, neck and arm sprite, then each frame Update
 * lights one sprite per body area, picked by the static chosenDesign of TattoScriptApplying
 * (neck), TattoScriptApplying1 (back) and TattoScriptApplying2 (arm).
 */
using UnityEngine;

public class LastDisplayScript : MonoBehaviour {
	public UISprite[] back;
	public UISprite[] neck;
	public UISprite[] arm;
	// Use this for initialization
	void Awake () {
		// Each array needs at least six entries, one per design; a shorter array throws here.
		for(int i=0; i<6; i++)
		{
			back[i].enabled = false;
			neck[i].enabled = false;
			arm[i].enabled = false;
		}
		
	}
	void Start ()
	{
		AdmobAdds.Load_Interstitial();
	}
	public void Home()
	{
		// Returns to build scene 0, the same scene NextAndBack.back loads.
		Application.LoadLevel(0);
	}
	public void Yes()
	{
		Application.Quit();
	}
	public void No()
	{
		
	}
	public void More()
	{
		
	}
	// Update is called once per frame
	void Update () {
	
		//NECK
		if(TattoScriptApplying.chosenDesign==1)
		{
			// Design n enables index n-1, e.g. chosenDesign 3 on TattoScriptApplying1 lights
			// back[2]; 0, as GenericScript sets it, lights nothing. Update never disables a
			// sprite, so a lit one stays lit.
			neck[0].enabled = true;
		}
		else if(TattoScriptApplying.chosenDesign==2)
		{
			neck[1].enabled = true;
		}
		else if(TattoScriptApplying.chosenDesign==3)
		{
			neck[2].enabled = true;
		}
		else if(TattoScriptApplying.chosenDesign==4)
		{
			neck[3].enabled = true;
		}
		else if(TattoScriptApplying.chosenDesign==5)
		{
			neck[4].enabled = true;
		}
		else if(TattoScriptApplying.chosenDesign==6)
		{
			neck[5].enabled = true;
		}
		
		
		//BACK
		
		if(TattoScriptApplying1.chosenDesign==1)
		{
			back[0].enabled = true;
			
		}
		else if(TattoScriptApplying1.chosenDesign==2)
		{
			back[1].enabled = true;
		}
		else if(TattoScriptApplying1.chosenDesign==3)
		{
			back[2].enabled = true;
		}
		else if(TattoScriptApplying1.chosenDesign==4)
		{
			back[3].enabled = true;
		}
		else if(TattoScriptApplying1.chosenDesign==5)
		{
			back[4].enabled = true;
		}
		else if(TattoScriptApplying1.chosenDesign==6)
		{
			back[5].enabled = true;
		}
		
		//ARM
		if(TattoScriptApplying2.chosenDesign==1)
		{
			arm[0].enabled = true;
			
		}
		else if(TattoScriptApplying2.chosenDesign==2)
		{
			arm[1].enabled = true;
		}
		else if(TattoScriptApplying2.chosenDesign==3)
		{
			arm[2].enabled = true;
		}
		else if(TattoScriptApplying2.chosenDesign==4)
		{
			arm[3].enabled = true;
		}
		else if(TattoScriptApplying2.chosenDesign==5)
		{
			arm[4].enabled = true;
		}
		else if(TattoScriptApplying2.chosenDesign==6)
		{
			arm[5].enabled = true;
		}
	
	}
}
