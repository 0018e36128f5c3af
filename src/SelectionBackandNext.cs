/*
 * Steps through three character sprites with next and back, tracked by the static count from 1 to
 * 3, showing only the current sprite and hiding back at 1 and next at 3; the scene methods load
 * scenes 3, 4 and 2.
 */
using UnityEngine;

public class SelectionBackandNext : MonoBehaviour {
	public static int checker =0;
	public static int checker1 =0;
	public static int checker2 =0;
	static int count=0;
	public UISprite[] character;
	public UISprite backButton,nextButton;
	
	void Awake () {
		
		// count starts at 1: the first character alone, and back hidden until next steps on.
		backButton.enabled = false;
		character[0].enabled = true;
		character[1].enabled = false;
		character[2].enabled = false;
	
	}
	
	// Use this for initialization
	void Start () {
		AdmobAdds.Load_Interstitial();
		
		// count is static and outlives scene loads, so it is reset here to match Awake showing
		// character[0].
		count=1;
   
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void next()
	{
		// At count 3 neither branch matches, so further presses do nothing.
		if(count==1)
		{
			count++;
			character[0].enabled = false;
			character[1].enabled = true;
			backButton.enabled = true;
		}
		else if(count==2)
		{
			count++;
			character[1].enabled = false;
			character[2].enabled = true;
			nextButton.enabled = false;
		}
	}
	
	public void back()
	{
		if(count==2)
		{
			count--;
			character[1].enabled = false;
			character[0].enabled = true;
			backButton.enabled = false;
		}
		else if(count==3)
		{
			count--;
			character[2].enabled = false;
			character[1].enabled = true;
			nextButton.enabled = true;
		}
	}
	
	public void backScene()
	{
		Application.LoadLevel(3);
	}
	
	public void neckScene()
	{
		Application.LoadLevel(4);
	}
	
	public void shoulderScene()
	{
		Application.LoadLevel(2);
	}
}
