using UnityEngine;

public static class Utility
{
	/// <summary>
	/// Editor check that an array is set and holds at least min_length entries.
	/// </summary>
	public static bool validity_check_array<T>(T[] array, int min_length, Object context)
	{
		return array != null && array.Length >= min_length;
	}
}
