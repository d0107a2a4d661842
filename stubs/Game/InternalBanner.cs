// Stand-in for the game's own banner: it prints the banner it shows, then hides it.
using UnityEngine;
using System.Collections;

public static class InternalBanner
{
	public static IEnumerator debug_display_placeholder_banner(Texture banner)
	{
		Debug.Log("InternalBanner: showing " + (banner != null ? banner.name : "no banner"));
		yield return new WaitForSeconds(5f);
		Debug.Log("InternalBanner: hidden");
	}
}
