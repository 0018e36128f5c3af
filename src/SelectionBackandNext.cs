using UnityEngine;

public class SelectionBackandNext : MonoBehaviour {
	public static int checker =0;
	public static int checker1 =0;
	public static int checker2 =0;
	/// <summary>
	/// count is kept between 1 and 3; next and back stop at the ends.
	/// </summary>
	static int count=0;
	public UISprite[] character;
	public UISprite backButton,nextButton;
	
	void Awake () {
		
		// Back starts hidden and nothing in this class shows it again.
		backButton.enabled = false;
	
	}
	
	// Use this for initialization
	void Start () {
		AdmobAdds.Load_Interstitial();
		
		count=1;
   
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void next()
	{
		if(count==1)
		{
			count++;
		}
		else if(count==2)
		{
			count++;
		}
	}
	
	public void back()
	{
		if(count==2)
		{
			count--;
		}
		else if(count==3)
		{
			count--;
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
