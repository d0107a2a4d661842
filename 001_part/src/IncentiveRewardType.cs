/// <summary>
/// Identifies what an incentivized ad reward pays out.
/// </summary>
public enum IncentiveRewardType
{
	Coins,
	DozerDollars,
	ImpulseSave,
	ImpulseSpawn
}
