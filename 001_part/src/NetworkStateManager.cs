/*
 * True when the device reports any network reachability at all.
 */
using UnityEngine;

public static class NetworkStateManager
{
	public static bool isConnected
	{
		get
		{
			return Application.internetReachability != NetworkReachability.NotReachable;
		}
	}
}
