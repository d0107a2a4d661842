// Stand-in for the device's list of installed apps: none, unless a test installs one.
using System.Collections.Generic;

public static class MarketUtilities
{
	private static HashSet<string> s_installed_applications = new HashSet<string>();

	public static bool is_application_installed(string bundle_identifier)
	{
		return s_installed_applications.Contains(bundle_identifier);
	}

	/// <summary>
	/// A test's call.
	/// </summary>
	public static void install_application(string bundle_identifier)
	{
		s_installed_applications.Add(bundle_identifier);
	}

	public static void clear()
	{
		s_installed_applications.Clear();
	}
}
