/*
 * Gives the rest of the game static calls for ads, backed by an AdSystemCore component. Most calls
 * resolve a lazily created, scene-persistent "AdSystem" GameObject holding this component and
 * forward to its core. Event subscriptions attach straight to AdSystemCore's static events.
 * Interstitial and rewarded show requests pass a shared busy gate: the first caller claims it and
 * starts a timeout, and later requests are dropped until the core reports the ad displayed or
 * failed, or the timeout runs out. Interstitials are also held back by a count of open
 * disable_interstitials calls.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AdSystem : MonoBehaviour {
	public const string AD_SYSTEM_MANAGER_NAME = "AdSystem";


	#region events

	/// <summary>
	/// These accessors never touch Instance, so subscribing or unsubscribing does not create the
	/// AdSystem GameObject.
	/// </summary>
	public static event System.Action<string, string> OnInterstitialFailedEvent {
		add { AdSystemCore.OnInterstitialFailedEvent += value; }
		remove { AdSystemCore.OnInterstitialFailedEvent -= value; }
	}
	public static event System.Action<string, string> OnInterstitialLoadedEvent {
		add { AdSystemCore.OnInterstitialLoadedEvent += value; }
		remove { AdSystemCore.OnInterstitialLoadedEvent -= value; }
	}
	public static event System.Action<string, string> OnInterstitialDisplayedEvent {
		add { AdSystemCore.OnInterstitialDisplayedEvent += value; }
		remove { AdSystemCore.OnInterstitialDisplayedEvent -= value; }
	}
	public static event System.Action<string, string> OnInterstitialDismissedEvent {
		add { AdSystemCore.OnInterstitialDismissedEvent += value; }
		remove { AdSystemCore.OnInterstitialDismissedEvent -= value; }
	}
	public static event System.Action OnInterstitialQuitCancelledEvent {
		add { AdSystemCore.OnInterstitialQuitCancelledEvent += value; }
		remove { AdSystemCore.OnInterstitialQuitCancelledEvent -= value; }
	}
	public static event System.Action OnBannerLoadedEvent {
		add { AdSystemCore.OnBannerLoadedEvent += value; }
		remove { AdSystemCore.OnBannerLoadedEvent -= value; }
	}

	public static event System.Action OnBannerClickedEvent {
		add { AdSystemCore.OnBannerClickedEvent += value; }
		remove { AdSystemCore.OnBannerClickedEvent -= value; }
	}

	public static event AdSystemCore.RewardGrantedAction OnRewardGrantedEvent {
		add { AdSystemCore.OnRewardGrantedEvent += value; }
		remove { AdSystemCore.OnRewardGrantedEvent -= value; }
	}
	public static event AdSystemCore.RewardFailedAction OnRewardFailedToGrantEvent {
		add { AdSystemCore.OnRewardFailedToGrantEvent += value; }
		remove { AdSystemCore.OnRewardFailedToGrantEvent -= value; }
	}
	public static event System.Action<string, string> OnIncentivizedFailedEvent {
		add { AdSystemCore.OnIncentivizedFailedEvent += value; }
		remove { AdSystemCore.OnIncentivizedFailedEvent -= value; }
	}
	public static event System.Action<string, string> OnIncentivizedLoadedEvent {
		add { AdSystemCore.OnIncentivizedLoadedEvent += value; }
		remove { AdSystemCore.OnIncentivizedLoadedEvent -= value; }
	}
	public static event System.Action<string, string> OnIncentivizedDisplayedEvent {
		add { AdSystemCore.OnIncentivizedDisplayedEvent += value; }
		remove { AdSystemCore.OnIncentivizedDisplayedEvent -= value; }
	}
	public static event System.Action<string, string> OnIncentivizedDismissedEvent {
		add { AdSystemCore.OnIncentivizedDismissedEvent += value; }
		remove { AdSystemCore.OnIncentivizedDismissedEvent -= value; }
	}

	#endregion events


	#region public properties


	/// <summary>
	/// Set by ad_system_is_busy and cleared by the timeout coroutine or by a displayed or failed
	/// event; the setter is public, so outside code can also change the gate.
	/// </summary>
	public static bool IsBusy {
		get;
		set;
	}

	/// <summary>
	/// Negative values are ignored, so setting -1 keeps the previous value (4 seconds by default).
	/// The value is read when a busy claim starts, so a change only affects later claims.
	/// </summary>
	public static float AdSystemBusyTimeout {
		get { return Instance.m_ad_system_busy_timeout; }
		set {
			if ( value >= 0 ) {
				Instance.m_ad_system_busy_timeout = value;
			}
		}
	}

	#endregion


	#region internal


	// singleton pattern instance
	private static AdSystem s_instance = null;
	private AdSystemCore m_core;
	private AdSystemBannerPosition m_banner_position;
	/// <summary>
	/// Number of disable_interstitials calls not yet matched by enable_interstitials; it never goes
	/// below zero.
	/// </summary>
	private int m_interstitials_disabled_ref;
	/// <summary>
	/// Handle of the running busy timeout, so an early clear can stop it.
	/// </summary>
	private Coroutine m_timeout_coroutine;
	private float m_ad_system_busy_timeout = 4.0f;


	/// <summary>
	/// Finds the GameObject by name or creates it, adds this component if it is missing, and marks
	/// the object to survive scene loads.
	/// </summary>
	private static AdSystem Instance {
		get {
			if ( s_instance == null ) {
				GameObject prefab_object = GameObject.Find(AD_SYSTEM_MANAGER_NAME);
				if ( prefab_object == null ) {
					prefab_object = new GameObject(AD_SYSTEM_MANAGER_NAME);
				}
				s_instance = prefab_object.GetComponent<AdSystem>();
				if ( s_instance == null ) {
					s_instance = prefab_object.AddComponent<AdSystem>();
				}
				DontDestroyOnLoad(prefab_object);
			}
			return s_instance;
		}
	}

	public static bool BannerVisible {
		get { return Instance.m_core.BannerVisible; }
	}

	public static AdSystemBannerPosition BannerPosition {
		get { return Instance.m_core.BannerPosition; }
	}

	/// <summary>
	/// Adds the core only once. The busy flag is cleared only by displayed and failed events;
	/// loaded and dismissed events leave it unchanged.
	/// </summary>
	private void Awake() {
		if ( Instance.m_core == null ) {
			Instance.m_core = gameObject.AddComponent<AdSystemCore>();
		}

		AdSystemCore.OnIncentivizedDisplayedEvent += clear_ad_system_busy;
		AdSystemCore.OnIncentivizedFailedEvent    += clear_ad_system_busy;
		AdSystemCore.OnInterstitialDisplayedEvent += clear_ad_system_busy;
		AdSystemCore.OnInterstitialFailedEvent    += clear_ad_system_busy;
	}


	public static void cache_interstitial( string placement_alias ) {
		Instance.m_core.cache_interstitial(placement_alias);
	}

	public static bool has_cached_interstitial( string placement_alias ) {
		return Instance.m_core.has_cached_interstitial(placement_alias);
	}

	public static void show_interstitial( string placement_alias, Dictionary<string, string> additional_data=null ) {
		// Any outstanding disable_interstitials call blocks full-screen ads. Rewarded ads have no
		// such check. It comes before the busy claim, so a dropped request blocks no other.
		if ( Instance.m_interstitials_disabled_ref > 0 ) {
		  return;
		}

		// This check also claims the gate: the first call returns false and the show goes ahead,
		// and later calls return true and are dropped.
		if ( ad_system_is_busy() ) {
		  return;
		}
		
		Instance.m_core.show_interstitial(placement_alias, additional_data);
	}

	public static void set_quit_interstitial_placement( string placement ) {
		Instance.m_core.QuitInterstitialPlacement = placement;
	}


	public static void cache_incentivized( string placement_alias ) {
		Instance.m_core.cache_incentivized(placement_alias);
	}

	public static bool has_cached_incentivized( string placement_alias ) {
		return Instance.m_core.has_cached_incentivized(placement_alias);
	}

	public static void show_incentivized( string placement_alias, Dictionary<string, string> additional_data=null ) {
		if ( ad_system_is_busy() ) {
		  return;
		}

		Instance.m_core.show_incentivized(placement_alias, additional_data);
	}

	public static void quit_game() {
		Instance.m_core.quit_game();
	}


	/// <summary>
	/// set_banner_position only stores the position; the core receives it on the next enable_banner
	/// call.
	/// </summary>
	public static bool enable_banner( string placement_alias, Dictionary<string, string> additional_data=null ) {
		return Instance.m_core.enable_banner(placement_alias, Instance.m_banner_position, additional_data);
	}

	public static void disable_banner() {
		Instance.m_core.disable_banner();
	}

	public static void show_banner() {
		Instance.m_core.show_banner();
	}

	public static void hide_banner() {
		Instance.m_core.hide_banner();
	}

	public static void next_banner() {
		Instance.m_core.next_banner();
	}

	public static void set_banner_position( AdSystemBannerPosition position ) {
		Instance.m_banner_position = position;
	}


	public static bool request_profile( string profile_name ) {
		return Instance.m_core.request_profile(profile_name);
	}


	/// <summary>
	/// Test-and-set: with IsBusy false it sets it true, starts the timeout and returns false. A
	/// second call within the timeout (4 s by default) then returns true.
	/// </summary>
	public static bool ad_system_is_busy() {
		bool is_busy = IsBusy;
		if ( ! is_busy ) {
			IsBusy = true;
			Instance.m_timeout_coroutine = Instance.StartCoroutine(Instance.ad_system_busy_waiter());
		}
		return is_busy;
	}

	/// <summary>
	/// Releases the gate if nothing cleared it before the timeout.
	/// </summary>
	private IEnumerator ad_system_busy_waiter() {
		yield return new WaitForSeconds(AdSystemBusyTimeout);
		IsBusy = false;
		Instance.m_timeout_coroutine = null;
	}
	/// <summary>
	/// Its signature matches the core's two-string events, and the provider and placement are
	/// ignored. Stopping the timeout keeps a stale coroutine from clearing a newer claim: after a
	/// clear, a new claim and the old timer firing, the new show would otherwise no longer be
	/// guarded.
	/// </summary>
	private static void clear_ad_system_busy( string provider, string placement_alias ) {
		if ( IsBusy ) {
			IsBusy = false;
			if ( Instance.m_timeout_coroutine != null ) {
				Instance.StopCoroutine(Instance.m_timeout_coroutine);
			}
		}
	}


	public static void reset_banner_priority_cycle() {
		Instance.m_core.reset_banner_priority_cycle();
	}


	/// <summary>
	/// Decrements only while positive, so unmatched enables do not build up credit. For example,
	/// two disables followed by one enable leave the count at 1, and interstitials stay blocked.
	/// </summary>
	public static void enable_interstitials() {
		if ( Instance.m_interstitials_disabled_ref > 0 ) {
			Instance.m_interstitials_disabled_ref--;
		}
	}

	public static void disable_interstitials() {
		Instance.m_interstitials_disabled_ref++;
	}

	public static bool is_interstitial_active() {
		return Instance.m_core.is_interstitial_active();
	}

	#endregion internal

}
