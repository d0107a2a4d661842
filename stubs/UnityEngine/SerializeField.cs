// Stand-in for the Unity engine's SerializeField: marks a field that an asset fills.
namespace UnityEngine
{
	[System.AttributeUsage(System.AttributeTargets.Field)]
	public sealed class SerializeField : System.Attribute
	{
	}
}
