using UnityEngine;

public class SelectionScript : MonoBehaviour {
	public AudioClip a;
	public UISprite[] tick;
	
	public static int girlCheck = 0;
	public static int girlPicked = 0;
	// Use this for initialization
	
	void Awake () 
	{
		for(int i=0; i<3; i++)
		tick[i].enabled = false;
		
	}
	void Start () 
	{
	// girlPicked stays 0 until a girl is tapped, so NextAndBack.next won't advance; girl 1 is the
	// default.
	girlPicked=0;
	girlCheck = 1;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetKey(KeyCode.Escape))
		{
			AdmobAdds.Load_Interstitial();
		}
	}

	
	public void princess1()
	{
		// Each princess method records a pick, shows only its own tick and stores girl number 1 to
		// 3.
		girlPicked=1;
		tick[0].enabled = true;
		tick[1].enabled = false;
		tick[2].enabled = false;
		girlCheck = 1;
	}
	
	public void princess2()
	{
		girlPicked=1;
		tick[0].enabled = false;
		tick[1].enabled = true;
		tick[2].enabled = false;
		girlCheck = 2;
	}
	
	public void princess3()
	{
		girlPicked=1;
		tick[0].enabled = false;
		tick[1].enabled = false;
		tick[2].enabled = true;
		girlCheck = 3;
	}
	
}
