/*
 * Turns a granted incentivized reward into coins for the player, and a failed one into a
 * three-second status message; IncentiveManager finds this shared Instance by its Identifier.
 */
using UnityEngine;

/// <summary>
/// A video or offer wall reward of coins: the granted amount is added.
/// </summary>
public class IncentiveRewardCoins : IncentiveReward
{
	private static IncentiveRewardCoins s_instance = null;

	public static IncentiveRewardCoins Instance
	{
		get
		{
			if (s_instance == null)
			{
				s_instance = new IncentiveRewardCoins();
			}
			return s_instance;
		}
	}

	#region IncentiveReward

	public override IncentiveRewardType Identifier
	{
		get
		{
			return IncentiveRewardType.Coins;
		}
	}

	public override string DefaultReward
	{
		get
		{
			return string.Empty;
		}
	}

	public override void on_success(string reward)
	{
		// The reward is the granted amount as text, so an amount of 50 arrives as "50" and adds 50
		// coins; text that is not an integer makes int.Parse throw.
		MonoBehaviourSingleton<CoinManager>.Instance.add_coin_to_player(int.Parse(reward), PlayerResourceChangeSource.Reward);
	}

	public override void on_failure()
	{
		StatusMessage.show_message("No video available", 3f);
	}

	#endregion
}
