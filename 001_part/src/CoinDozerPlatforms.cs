public static class CoinDozerPlatforms
{
	/// <summary>
	/// Whether this is the paid (Pro) build; this is the free one.
	/// </summary>
	public static bool IsPro { get; set; } = false;
}
