/// <summary>
/// Identifies each shop currency pack; GameLoader adds one product of each.
/// </summary>
public enum ShopProductType
{
	PrimaryCurrencyOne,
	PrimaryCurrencyTwo,
	PrimaryCurrencyThree,
	PrimaryCurrencyFour,
	PremiumCurrencyOne,
	PremiumCurrencyTwo,
	PremiumCurrencyThree
}
