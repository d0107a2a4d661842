/*
 * Wraps the GCPlayHavenInterstitial calls for the IInterstitial and AdWrapperBase contracts,
 * forwarding show, cache and unpause unchanged. initialize does nothing in the editor or without
 * both PlayHaven keys, and only a full setup sets m_initialized, which shutdown checks.
 */
using UnityEngine;
using System.Collections;

public sealed class PlayHavenAdapter : AdWrapperBase, IInterstitial
{
	private bool						m_initialized;
	
	// IInterstitial Interface
	void 	IInterstitial.show(string placement_alias, string placement_id)
	{
		GCPlayHavenInterstitial.show_interstitial(placement_alias, placement_id); 
	}
	
	void 	IInterstitial.cache(string placement_alias, string placement_id)
	{
		GCPlayHavenInterstitial.cache_interstitial(placement_alias, placement_id);
	}
	
	bool 	IInterstitial.has_cached(string placement_id)
	{
		// Reports nothing cached for any id.
		return false;
	}
	
	void 	IInterstitial.on_pause()
	{
	}
	
	void 	IInterstitial.on_unpause()
	{
		GCPlayHavenInterstitial.unpaused();
	}

	void 	IInterstitial.on_quit()
	{
	}
	
	public override string 	get_identity()
	{
		return "PlayHaven";
	}
	
	public override void	initialize(string callback_handler)
	{	
		if (Application.isEditor)
		{
			return;
		}
		else
		{
		 	// Missing either the ID or the secret leaves the adapter uninitialized.
		 	if (AppIDs.has_string_id(ValidAppIDs.PlayhavenID) == false ||
				AppIDs.has_string_id(ValidAppIDs.PlayhavenSecret) == false)
				return;
		}
		
		
		GCPlayHavenInterstitial.set_callback_handler(callback_handler);
		
		// The secret is passed before the ID.
		GCPlayHavenInterstitial.init(AppIDs.PlayhavenSecret, AppIDs.PlayhavenID);
		
		m_initialized = true;
	}
	
	public override void	shutdown()
	{
		if (m_initialized)
		{
			// Runs only after initialize finished.
			GCPlayHavenInterstitial.stop();
			GCPlayHavenInterstitial.destroy();
		}
	}

	public override void	enable_test_mode()
	{
	}
	
	public override void	create_platform_banner(Hashtable value_table)
	{	
	}
	
	public override void 	create_platform_interstitial(Hashtable value_table)
	{	
		// If the key is absent or not a string, the provider id is set to null.
		string placement_str = value_table["GC_PLACEMENT_ID"] as string;
		value_table["GC_PROVIDER_ID"] = placement_str;

		GCPlayHavenInterstitial.create_platform_interstitial(value_table);
	}
}
