// Stand-in for the Unity engine's WaitForSeconds: a coroutine yields it to wait in game time.
namespace UnityEngine
{
	public sealed class WaitForSeconds
	{
		internal float m_seconds;

		public WaitForSeconds(float seconds)
		{
			m_seconds = seconds;
		}
	}
}
