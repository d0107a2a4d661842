// Stand-in for the Unity engine's Texture: a blank placeholder image.
namespace UnityEngine
{
	public class Texture : Object
	{
	}
}
