// Stand-in for the board's coin effect Gift: it prints the effect it is asked for.
using UnityEngine;

public class CoinEffectGift
{
	public void apply()
	{
		Debug.Log("CoinEffectGift: gift coins fall");
	}
}
