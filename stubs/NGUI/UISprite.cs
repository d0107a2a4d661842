// Stand-in for NGUI's UISprite: names the sprite it would draw.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
}
