/// <summary>
/// Labels where coins added through CoinManager came from.
/// </summary>
public enum PlayerResourceChangeSource
{
	Debug,
	IAP,
	Reward
}
