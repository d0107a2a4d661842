// Stand-in for the Unity engine's Time: game time, advanced by Engine.step.
namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }

		public static float deltaTime { get; internal set; }
	}
}
