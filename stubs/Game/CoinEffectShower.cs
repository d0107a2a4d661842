// Stand-in for the board's coin effect Shower: it prints the effect it is asked for.
using UnityEngine;

public class CoinEffectShower
{
	public void apply()
	{
		Debug.Log("CoinEffectShower: a coin shower falls");
	}
}
