/// <summary>
/// The player's coin balance.
/// </summary>
public class CoinManager : MonoBehaviourSingleton<CoinManager>
{
	public int PlayerCoins { get; private set; }

	public void add_coin_to_player(int amount, PlayerResourceChangeSource source)
	{
		PlayerCoins += amount;
	}
}
