using UnityEngine;
using System.Linq;

/// <summary>
/// Pays an incentivized ad's outcome to the incentive it was shown for: a granted reward to its
/// on_success, a failure to its on_failure. With no incentive set, as for offer wall points, it is
/// coins.
/// </summary>
public class IncentiveManager : MonoBehaviourSingleton<IncentiveManager>
{
	private IncentiveReward[] m_incentives =
	{
		IncentiveRewardCoins.Instance,
		IncentiveRewardDozerDollars.Instance,
		IncentiveRewardImpulseSave.Instance,
		IncentiveRewardImpulseSpawn.Instance
	};

	private IncentiveRewardType m_current_incentive = IncentiveRewardType.Coins;

	private void Awake()
	{
		AdSystem.OnRewardGrantedEvent += on_reward_granted;
		AdSystem.OnIncentivizedFailedEvent += on_incentivized_failed;
	}

	private void OnDestroy()
	{
		AdSystem.OnRewardGrantedEvent -= on_reward_granted;
		AdSystem.OnIncentivizedFailedEvent -= on_incentivized_failed;
	}

	public void set_current_incentive(IncentiveRewardType incentive_type)
	{
		m_current_incentive = incentive_type;
	}

	/// <summary>
	/// An incentive is paid once; the next outcome is coins again unless another is set.
	/// </summary>
	private IncentiveReward take_current_incentive()
	{
		IncentiveReward incentive = m_incentives.First(x => x.Identifier == m_current_incentive);
		m_current_incentive = IncentiveRewardType.Coins;
		return incentive;
	}

	private void on_reward_granted(string provider, int amount)
	{
		take_current_incentive().on_success(amount.ToString());
	}

	private void on_incentivized_failed(string provider, string placement_alias)
	{
		take_current_incentive().on_failure();
	}
}
