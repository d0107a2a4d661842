// Stand-in for the board's coin: only the ways a coin is spawned.
public class Coin
{
	public enum CoinSpawnType
	{
		DEBUG
	}
}
