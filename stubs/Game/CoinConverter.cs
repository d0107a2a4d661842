// Stand-in for the board's coin converter: it prints the conversion it is asked for.
using UnityEngine;

public static class CoinConverter
{
	public static void convert_random_coin_to_specific_special(GameObject prefab, bool play_effect, Coin.CoinSpawnType spawn_type)
	{
		Debug.Log("CoinConverter: a random coin becomes a " + prefab.name + " coin (" + spawn_type + ")");
	}
}
