/*
 * Main-menu buttons: play loads build scene 1, Yes quits, SnakeGame and Rate open external links,
 * and holding Escape calls AdmobAdds.Load_Interstitial on every frame the key stays down.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {
	public AudioClip a;
	private AudioSource audio;

	public void SnakeGame()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.cymeria.snakes.ladders");
	}
	void Awake () {
	
	}
	void Start () {
		audio = GetComponent<AudioSource>();
	}
	
	void Update () {
	
		if(Input.GetKey(KeyCode.Escape))
		{
			AdmobAdds.Load_Interstitial();
		}
	
	}
	
	public void play()
	{
		Application.LoadLevel(1);
	}
	
	public void Yes()
	{
		Application.Quit();
	}
	
	public void More()
	{
	}
	public void Rate()
	{
		 Application.OpenURL("https://play.google.com/store/apps/dev?id=DEVELOPER_ID");
		
	}
}
