/*
 * Turns a granted incentivized reward into Dozer dollars for the player, and a failed one into a
 * three-second status message; IncentiveManager reaches this shared Instance through its list of
 * incentives.
 */
using UnityEngine;

/// <summary>
/// A video or offer wall reward of Dozer dollars: the granted amount is added.
/// </summary>
public class IncentiveRewardDozerDollars : IncentiveReward
{
	private static IncentiveRewardDozerDollars s_instance = null;

	public static IncentiveRewardDozerDollars Instance
	{
		get
		{
			if (s_instance == null)
			{
				s_instance = new IncentiveRewardDozerDollars();
			}
			return s_instance;
		}
	}

	#region IncentiveReward

	public override IncentiveRewardType Identifier
	{
		get
		{
			// IncentiveManager pays this incentive only when set_current_incentive was given this
			// value before the outcome arrived.
			return IncentiveRewardType.DozerDollars;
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
		// The reward is the granted amount as text, so 25 arrives as "25" and adds 25 Dozer
		// dollars; text that is not an integer makes int.Parse throw.
		MonoBehaviourSingleton<DozerDollarManager>.Instance.add_dozer_dollars(int.Parse(reward), DozerDollarEarnType.Reward);
	}

	public override void on_failure()
	{
		StatusMessage.show_message("No video available", 3f);
	}

	#endregion
}
