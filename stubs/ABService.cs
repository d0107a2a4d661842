// Stand-in for the remote A/B testing service: serves "Group.Name" values from the Group.Name=value
// lines of ab_values.txt in the working directory, or from a test's set_value.
using System.Collections.Generic;
using System.IO;

public static class ABService
{
	public const string VALUES_FILE = "ab_values.txt";

	private static Dictionary<string, string> s_values = null;

	/// <summary>
	/// The value served for "Group.Name", or null when the service has none.
	/// </summary>
	public static string get_value(string full_name)
	{
		string value;
		return get_values().TryGetValue(full_name, out value) ? value : null;
	}

	/// <summary>
	/// A test's call; null takes the value away.
	/// </summary>
	public static void set_value(string full_name, string value)
	{
		get_values().Remove(full_name);
		if (value != null)
		{
			s_values.Add(full_name, value);
		}
	}

	public static void clear()
	{
		s_values = new Dictionary<string, string>();
	}

	private static Dictionary<string, string> get_values()
	{
		if (s_values == null)
		{
			s_values = new Dictionary<string, string>();
			string[] lines = File.Exists(VALUES_FILE) ? File.ReadAllLines(VALUES_FILE) : new string[0];
			foreach (string line in lines)
			{
				int separator = line.IndexOf('=');
				if (separator > 0 && !line.TrimStart().StartsWith("#"))
				{
					s_values[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
				}
			}
		}
		return s_values;
	}
}
