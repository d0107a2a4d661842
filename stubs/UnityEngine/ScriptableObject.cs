// Stand-in for the Unity engine's ScriptableObject: a data asset that Resources.Load reads.
namespace UnityEngine
{
	public class ScriptableObject : Object
	{
	}
}
