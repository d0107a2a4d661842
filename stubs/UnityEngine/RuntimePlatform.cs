// Stand-in for the Unity engine's RuntimePlatform: the platforms this game is built for.
namespace UnityEngine
{
	public enum RuntimePlatform
	{
		Android,
		IPhonePlayer
	}
}
