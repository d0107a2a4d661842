// Stand-in for the board's giant coin effect: it prints the effect it is asked for.
using UnityEngine;

public class CoinEffectDropGiant
{
	public void apply_immediately()
	{
		Debug.Log("CoinEffectDropGiant: a giant coin drops");
	}
}
