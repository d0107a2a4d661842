using UnityEngine;
using System.Collections;

/// <summary>
/// One ad SDK as AdSystemConfig lists it. It reports back by messages to the callback handler's
/// object.
/// </summary>
public abstract class AdWrapperBase : ScriptableObject
{
	public abstract string get_identity();

	public abstract void initialize(string callback_handler);

	public abstract void shutdown();

	public abstract void enable_test_mode();

	public abstract void create_platform_banner(Hashtable value_table);

	public abstract void create_platform_interstitial(Hashtable value_table);
}
