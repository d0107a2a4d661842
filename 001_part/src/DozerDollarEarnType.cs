/// <summary>
/// Labels where Dozer dollars passed to add_dozer_dollars came from.
/// </summary>
public enum DozerDollarEarnType
{
	Debug,
	InAppPurchase,
	Reward
}
