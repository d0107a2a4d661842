// Stand-in for the board's coin effect SilverBurst: it prints the effect it is asked for.
using UnityEngine;

public class CoinEffectSilverBurst
{
	public void apply()
	{
		Debug.Log("CoinEffectSilverBurst: a silver burst goes off");
	}
}
