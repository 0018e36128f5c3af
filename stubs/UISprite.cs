// Stand-in for NGUI's UISprite: a sprite that is drawn while enabled. Nothing is drawn here.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
}
