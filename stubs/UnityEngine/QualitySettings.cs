// Stand-in for the Unity engine's QualitySettings: keeps the level; there is no renderer to apply it to.
namespace UnityEngine
{
	public static class QualitySettings
	{
		private static int s_level = 0;

		public static void SetQualityLevel(int index, bool apply_expensive_changes)
		{
			s_level = index;
			Debug.Log("QualitySettings: level " + s_level);
		}
	}
}
