// Stand-in for the offer wall service (an ad network's wall of offers); it would pay its points back
// through the ad system's rewardGranted message.
using UnityEngine;

public static class OfferWallManagerCoinDozer
{
	public static void show_offerwall(bool show_on_launch)
	{
		Debug.Log("OfferWallManagerCoinDozer: offer wall shown" + (show_on_launch ? " on launch" : string.Empty));
	}
}
