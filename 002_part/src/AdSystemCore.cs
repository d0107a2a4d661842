/*
 * Fronts the ad SDKs listed in AdSystemConfig. Awake initializes each SDK with this object's name,
 * so their callbacks arrive as messages to the methods at the end, which parse a JSON payload and
 * raise the static events. Interstitials are cached through every SDK implementing IInterstitial,
 * but only the first one shows them. Incentivized requests fail at once. Banners rotate through
 * all SDKs by index, via a coroutine that enable_banner starts and disable_banner stops.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

/// <summary>
/// Drives the ad SDKs of AdSystemConfig for AdSystem, on the AdSystem object whose name the SDKs
/// send their callback messages to, and turns those messages into events.
/// </summary>
public class AdSystemCore : MonoBehaviour
{
	public delegate void RewardGrantedAction(string provider, int amount);
	public delegate void RewardFailedAction(string provider);

	/// <summary>
	/// Interstitial and incentivized events pass the provider name, then the placement alias;
	/// requests that fail here without an SDK pass an empty provider.
	/// </summary>
	public static event System.Action<string, string> OnInterstitialFailedEvent;
	public static event System.Action<string, string> OnInterstitialLoadedEvent;
	public static event System.Action<string, string> OnInterstitialDisplayedEvent;
	public static event System.Action<string, string> OnInterstitialDismissedEvent;
	public static event System.Action OnInterstitialQuitCancelledEvent;
	public static event System.Action OnBannerLoadedEvent;
	public static event System.Action OnBannerClickedEvent;
	public static event RewardGrantedAction OnRewardGrantedEvent;
	public static event RewardFailedAction OnRewardFailedToGrantEvent;
	public static event System.Action<string, string> OnIncentivizedFailedEvent;
	public static event System.Action<string, string> OnIncentivizedLoadedEvent;
	public static event System.Action<string, string> OnIncentivizedDisplayedEvent;
	public static event System.Action<string, string> OnIncentivizedDismissedEvent;

	/// <summary>
	/// Set true by the displayed callback and false by the dismissed one; nothing else changes it.
	/// </summary>
	private bool m_interstitial_active = false;
	private string m_banner_placement = null;
	/// <summary>
	/// Index into AdSystemConfig.AdSDKs of the SDK whose banner is current.
	/// </summary>
	private int m_banner_index = 0;
	/// <summary>
	/// Non-null while the rotation runs, so enable_banner never starts a second coroutine.
	/// </summary>
	private Coroutine m_banner_cycle = null;

	public string QuitInterstitialPlacement { get; set; }

	public bool BannerVisible { get; private set; }

	public AdSystemBannerPosition BannerPosition { get; private set; }

	private IEnumerable<IInterstitial> Interstitials
	{
		get
		{
			// Re-filtered on each use, in config order.
			return AdSystemConfig.AdSDKs.OfType<IInterstitial>();
		}
	}

	private void Awake()
	{
		foreach (AdWrapperBase ad_sdk in AdSystemConfig.AdSDKs)
		{
			ad_sdk.initialize(gameObject.name);
		}
	}

	#region interstitials

	public void cache_interstitial(string placement_alias)
	{
		foreach (IInterstitial interstitial in Interstitials)
		{
			interstitial.cache(placement_alias, placement_alias);
		}
	}

	public bool has_cached_interstitial(string placement_alias)
	{
		// True if any interstitial SDK has one, though show_interstitial asks only the first.
		return Interstitials.Any(x => x.has_cached(placement_alias));
	}

	/// <summary>
	/// The first interstitial SDK shows it; with none, the request fails at once.
	/// </summary>
	public void show_interstitial(string placement_alias, Dictionary<string, string> additional_data)
	{
		IInterstitial interstitial = Interstitials.FirstOrDefault();
		if (interstitial != null)
		{
			interstitial.show(placement_alias, placement_alias);
		}
		else if (OnInterstitialFailedEvent != null)
		{
			OnInterstitialFailedEvent(string.Empty, placement_alias);
		}
	}

	public bool is_interstitial_active()
	{
		return m_interstitial_active;
	}

	/// <summary>
	/// Shows the quit interstitial, then shuts the SDKs down and quits.
	/// </summary>
	public void quit_game()
	{
		// The interstitial is only requested; the shutdown loops and Application.Quit follow at
		// once, without waiting for it to show or close.
		if (!string.IsNullOrEmpty(QuitInterstitialPlacement))
		{
			show_interstitial(QuitInterstitialPlacement, null);
		}
		foreach (IInterstitial interstitial in Interstitials)
		{
			interstitial.on_quit();
		}
		foreach (AdWrapperBase ad_sdk in AdSystemConfig.AdSDKs)
		{
			ad_sdk.shutdown();
		}
		Application.Quit();
	}

	#endregion

	#region incentivized

	/// <summary>
	/// No SDK of the config offers incentivized ads, so there is nothing to cache.
	/// </summary>
	public void cache_incentivized(string placement_alias)
	{
	}

	public bool has_cached_incentivized(string placement_alias)
	{
		return false;
	}

	/// <summary>
	/// No SDK of the config offers incentivized ads, so every request fails.
	/// </summary>
	public void show_incentivized(string placement_alias, Dictionary<string, string> additional_data)
	{
		Debug.Log("AdSystemCore: no incentivized ad for " + placement_alias);
		// Raised inside the call, so listeners run before show_incentivized returns.
		if (OnIncentivizedFailedEvent != null)
		{
			OnIncentivizedFailedEvent(string.Empty, placement_alias);
		}
	}

	#endregion

	#region banners

	/// <summary>
	/// The SDKs take turns at the banner in their config order, every BannerCycleRefreshFrequency
	/// seconds or on next_banner.
	/// </summary>
	public bool enable_banner(string placement_alias, AdSystemBannerPosition position, Dictionary<string, string> additional_data)
	{
		// The stored placement and position are reused by every later rotation.
		m_banner_placement = placement_alias;
		BannerPosition = position;
		// A repeat call keeps the running rotation and its timer, but still creates a banner at
		// once from the current index.
		if (m_banner_cycle == null)
		{
			m_banner_cycle = StartCoroutine(cycle_banners());
		}
		create_banner();
		return true;
	}

	public void disable_banner()
	{
		// The index is kept, so a later enable_banner resumes with the same SDK.
		m_banner_placement = null;
		BannerVisible = false;
		if (m_banner_cycle != null)
		{
			StopCoroutine(m_banner_cycle);
			m_banner_cycle = null;
		}
		Debug.Log("AdSystemCore: banner disabled");
	}

	public void show_banner()
	{
		// Only a flag and a log; visibility is not passed to any SDK here.
		BannerVisible = true;
		Debug.Log("AdSystemCore: banner shown at " + BannerPosition);
	}

	public void hide_banner()
	{
		BannerVisible = false;
		Debug.Log("AdSystemCore: banner hidden");
	}

	public void next_banner()
	{
		// Wraps around the SDK count: with 3 SDKs, index 2 goes to 0. Every SDK in the config
		// takes a turn.
		m_banner_index = (m_banner_index + 1) % AdSystemConfig.AdSDKs.Count;
		create_banner();
	}

	public void reset_banner_priority_cycle()
	{
		// Only rewinds the index: a following enable_banner builds from SDK 0, while next_banner
		// or the coroutine would move on to SDK 1.
		m_banner_index = 0;
	}

	private void create_banner()
	{
		AdWrapperBase ad_sdk = AdSystemConfig.AdSDKs[m_banner_index];
		ad_sdk.create_platform_banner(new Hashtable { { "GC_PLACEMENT_ID", m_banner_placement }, { "GC_POSITION", BannerPosition } });
		Debug.Log("AdSystemCore: banner from " + ad_sdk.get_identity());
	}

	private IEnumerator cycle_banners()
	{
		while (true)
		{
			// Waits first, so the banner made by enable_banner stays up a full period before the
			// first switch.
			yield return new WaitForSeconds(AdSystemConfig.BannerCycleRefreshFrequency);
			next_banner();
		}
	}

	#endregion

	/// <summary>
	/// No profiles are configured.
	/// </summary>
	public bool request_profile(string profile_name)
	{
		return false;
	}

	#region SDK callback messages

	public void interstitialLoaded(string message)
	{
		raise(OnInterstitialLoadedEvent, message, "loaded");
	}

	public void interstitialDisplayed(string message)
	{
		// Marked active before listeners run, so they see is_interstitial_active return true.
		m_interstitial_active = true;
		raise(OnInterstitialDisplayedEvent, message, "displayed");
	}

	public void interstitialDismissed(string message)
	{
		m_interstitial_active = false;
		raise(OnInterstitialDismissedEvent, message, "dismissed");
	}

	public void interstitialFailed(string message)
	{
		raise(OnInterstitialFailedEvent, message, "failed");
	}

	/// <summary>
	/// The message is JSON such as {"REWARD_AMOUNT":"50","PROVIDER_NAME":"Tapjoy"}.
	/// </summary>
	public void rewardGranted(string message)
	{
		// A message that is not JSON of string values, lacks either key, or has a non-integer
		// amount throws here and raises no event.
		Dictionary<string, string> data = JsonSerializer.Deserialize<Dictionary<string, string>>(message);
		int amount = int.Parse(data["REWARD_AMOUNT"]);
		Debug.Log("AdSystemCore: " + data["PROVIDER_NAME"] + " granted " + amount);
		if (OnRewardGrantedEvent != null)
		{
			OnRewardGrantedEvent(data["PROVIDER_NAME"], amount);
		}
	}

	/// <summary>
	/// Shared by the four interstitial callbacks; a payload missing PLACEMENT_ALIAS or
	/// PROVIDER_NAME throws before any event is raised.
	/// </summary>
	private static void raise(System.Action<string, string> interstitial_event, string message, string what)
	{
		Dictionary<string, string> data = JsonSerializer.Deserialize<Dictionary<string, string>>(message);
		Debug.Log("AdSystemCore: interstitial " + data["PLACEMENT_ALIAS"] + " " + what + " by " + data["PROVIDER_NAME"]);
		if (interstitial_event != null)
		{
			interstitial_event(data["PROVIDER_NAME"], data["PLACEMENT_ALIAS"]);
		}
	}

	#endregion
}
