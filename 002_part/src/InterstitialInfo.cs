/// <summary>
/// An interstitial placement of the game, by its alias.
/// </summary>
public class InterstitialInfo
{
	private static readonly InterstitialInfo[] s_placements =
	{
		new InterstitialInfo(ABVariables.LAUNCH_INTERSTITIAL_KEY),
		new InterstitialInfo(ABVariables.IDLE_INTERSTITIAL_KEY),
		new InterstitialInfo(ABVariables.OUT_OF_COINS_INTERSTITIAL_KEY),
		new InterstitialInfo(ABVariables.SPECIAL_COLLECT_INTERSTITIAL_KEY),
		new InterstitialInfo(ABVariables.EXIT_INTERSTITIAL_KEY)
	};

	public string Alias { get; private set; }

	private InterstitialInfo(string alias)
	{
		Alias = alias;
	}

	/// <summary>
	/// The placement whose alias is the key, else null.
	/// </summary>
	public static InterstitialInfo get_placement(string key)
	{
		foreach (InterstitialInfo placement in s_placements)
		{
			if (placement.Alias == key)
			{
				return placement;
			}
		}
		return null;
	}
}
