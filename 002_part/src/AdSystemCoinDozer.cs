using UnityEngine;

/// <summary>
/// The game's face of AdSystem.
/// </summary>
public class AdSystemCoinDozer : MonoBehaviour
{
	/// <summary>
	/// The game keeps no interstitial cooldown or frequency cap of its own, so there is none to ignore.
	/// </summary>
	public void show_interstitial(InterstitialInfo placement, bool ignore_cooldown, bool ignore_frequency_cap)
	{
		AdSystem.show_interstitial(placement.Alias);
	}

	public void show_banner()
	{
		AdSystem.show_banner();
	}

	public void hide_banner()
	{
		AdSystem.hide_banner();
	}

	public void next_banner()
	{
		AdSystem.next_banner();
	}

	public void show_incentivized(string placement_alias)
	{
		AdSystem.show_incentivized(placement_alias);
	}
}
