using UnityEngine;

public static class IAPOfferActionRemoveAds
{
	public const string REMOVE_ADS_SAVE_KEY = "IAP.RemoveAds";

	/// <summary>
	/// Records the entitlement and turns banners and interstitials off.
	/// </summary>
	public static void unlock()
	{
		PlayerPrefs.SetInt(REMOVE_ADS_SAVE_KEY, 1);
		AdSystem.disable_banner();
		AdSystem.disable_interstitials();
		Debug.Log("IAPOfferActionRemoveAds: ads removed");
	}
}
