/*
 * Loads ad settings from a Resources asset on first use, caches it, and exposes the banner
 * interval and ad SDK wrappers through static properties.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections.ObjectModel;

public class AdSystemConfig : ScriptableObject {
	public const string ASSET_FILE_PATH = "Assets/Resources/AdSystemConfig.asset";
	public const string ASSET_FILE_NAME = "AdSystemConfig";
	
	[SerializeField] int m_banner_cycle_frequency_in_seconds = 90;
	[SerializeField] List<AdWrapperBase> m_ad_sdks = new List<AdWrapperBase>();
	
	public static ReadOnlyCollection<AdWrapperBase> AdSDKs {
		get {
			// A new wrapper is built around the stored list on each call, so callers cannot change
			// the list through it.
			return new ReadOnlyCollection<AdWrapperBase>(Instance.m_ad_sdks);
		}
	}	

	static AdSystemConfig s_instance = null;
	public static AdSystemConfig Instance
	{
		get
		{
			if (s_instance == null)
			{
				// A missing or differently typed asset gives null, which leaves the cache empty so
				// the next access tries to load it again.
				s_instance = Resources.Load(ASSET_FILE_NAME) as AdSystemConfig;
			}
			return s_instance;
		}
	}
	
	public static int BannerCycleRefreshFrequency {
		get {
			return Instance.m_banner_cycle_frequency_in_seconds;
		}
	}
}
