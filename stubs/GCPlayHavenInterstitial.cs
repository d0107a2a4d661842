// Stand-in for the PlayHaven ad SDK's native bridge: once initialized it "shows" an interstitial at
// once and reports back as the native SDK does, by SendMessage to the callback handler's object.
using UnityEngine;
using System.Collections;

public static class GCPlayHavenInterstitial
{
	private static string s_callback_handler = null;
	private static bool s_initialized = false;

	public static void init(string secret, string id)
	{
		Debug.Log("GCPlayHavenInterstitial: init(" + secret + ", " + id + ")");
		s_initialized = true;
	}

	public static void set_callback_handler(string callback_handler)
	{
		s_callback_handler = callback_handler;
	}

	public static void create_platform_interstitial(Hashtable value_table)
	{
		Debug.Log("GCPlayHavenInterstitial: interstitial for " + value_table["GC_PROVIDER_ID"]);
	}

	public static void cache_interstitial(string placement_alias, string placement_id)
	{
		report("interstitialLoaded", placement_alias);
	}

	public static void show_interstitial(string placement_alias, string placement_id)
	{
		if (report("interstitialDisplayed", placement_alias))
		{
			report("interstitialDismissed", placement_alias);
		}
	}

	public static void unpaused()
	{
		Debug.Log("GCPlayHavenInterstitial: unpaused");
	}

	public static void stop()
	{
		Debug.Log("GCPlayHavenInterstitial: stop");
	}

	public static void destroy()
	{
		Debug.Log("GCPlayHavenInterstitial: destroy");
		s_initialized = false;
		s_callback_handler = null;
	}

	private static bool report(string message, string placement_alias)
	{
		GameObject handler = s_initialized ? GameObject.Find(s_callback_handler) : null;
		if (handler == null)
		{
			Debug.Log("GCPlayHavenInterstitial: not initialized, " + placement_alias + " not shown");
			return false;
		}
		handler.SendMessage(message, "{\"PROVIDER_NAME\":\"PlayHaven\",\"PLACEMENT_ALIAS\":\"" + placement_alias + "\"}", SendMessageOptions.DontRequireReceiver);
		return true;
	}
}
