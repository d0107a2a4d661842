// Stand-in for the Unity engine's Mathf.
namespace UnityEngine
{
	public static class Mathf
	{
		/// <summary>
		/// As Unity's: below min gives min, else above max gives max.
		/// </summary>
		public static int Clamp(int value, int min, int max)
		{
			if (value < min)
			{
				return min;
			}
			if (value > max)
			{
				return max;
			}
			return value;
		}
	}
}
