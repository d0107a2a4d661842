// Stand-in for the on-screen counters: it prints the pulse it is asked for.
using UnityEngine;

public static class DisplayValueManager
{
	public static void pulse_coin_counter()
	{
		Debug.Log("DisplayValueManager: coin counter pulses");
	}
}
