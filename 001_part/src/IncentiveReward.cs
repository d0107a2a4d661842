/// <summary>
/// What an incentivized ad pays for; IncentiveManager hands it the ad's outcome.
/// </summary>
public abstract class IncentiveReward
{
	public abstract IncentiveRewardType Identifier { get; }

	public abstract string DefaultReward { get; }

	public abstract void on_success(string reward);

	public abstract void on_failure();
}
