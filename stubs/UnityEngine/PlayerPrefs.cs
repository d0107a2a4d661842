// Stand-in for the Unity engine's PlayerPrefs: saved values, kept in memory for the run.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private static Dictionary<string, object> s_values = new Dictionary<string, object>();

		public static int GetInt(string key, int default_value = 0)
		{
			object value;
			return s_values.TryGetValue(key, out value) && value is int ? (int) value : default_value;
		}

		public static void SetInt(string key, int value)
		{
			s_values[key] = value;
		}

		public static string GetString(string key, string default_value = "")
		{
			object value;
			return s_values.TryGetValue(key, out value) && value is string ? (string) value : default_value;
		}

		public static void SetString(string key, string value)
		{
			s_values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return s_values.ContainsKey(key);
		}

		public static void DeleteAll()
		{
			s_values.Clear();
		}
	}
}
