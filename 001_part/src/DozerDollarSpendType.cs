/// <summary>
/// Labels what spend_dozer_dollars pays for; bonus buttons pass PremiumItem.
/// </summary>
public enum DozerDollarSpendType
{
	Debug,
	PremiumItem
}
