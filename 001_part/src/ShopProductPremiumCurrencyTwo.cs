/*
 * Sells the tier-2 premium currency pack. Its product id and dozer-dollar amount are re-read from
 * ABVariables each time, a purchase attempt is passed to IAPHelper by that id, and award_product
 * credits the amount as an in-app purchase. init sets up price and value named values ahead of
 * base.init, and refresh_named_values keeps them up to date.
 */
using UnityEngine;

public class ShopProductPremiumCurrencyTwo : ShopProductCurrencyBase
{
	private NamedValueString m_premium_currency_price;
	private NamedValueInt m_premium_currency_value;
	
	#region ShopProductCurrencyBase

	public override ShopProductType ShopProductType 
	{
		get 
		{
			return ShopProductType.PremiumCurrencyTwo;
		}
	}
	
	public override string OfferName 
	{
		get 
		{
			return ABVariables.get_shop_value_string("PremiumCurrency", "Tier2", "ProductID");
		}
	}
	
	public override int Value 
	{
		get 
		{
			return ABVariables.get_shop_value_int("PremiumCurrency", "Tier2", "Value");
		}
	}
	
	public override void init()
	{
		m_premium_currency_price = NamedValueRegistry.Root.set_string("Shop.PremiumCurrency.Tier2.Price", string.Empty);
		m_premium_currency_value = NamedValueRegistry.Root.set_int("Shop.PremiumCurrency.Tier2.Value", 0);
		
		base.init();
	}
	
	public override void award_product()
	{
		MonoBehaviourSingleton<DozerDollarManager>.Instance.add_dozer_dollars(Value, DozerDollarEarnType.InAppPurchase);
	}

	public override void on_attempt_purchase()
	{
		MonoBehaviourSingleton<IAPHelper>.Instance.attempt_dollar_purchase(OfferName);
	}

	public override void refresh_named_values()
	{
		m_premium_currency_value.Value = Value;
		
		// The value always refreshes, but the price changes only once the IAP manager is
		// initialized and knows this offer; otherwise it stays empty from init.
		if (IAPManager.Instance.Initialized)
		{
			IAPOffer offer = IAPManager.Instance.get_offer_by_name(OfferName);
			if (offer != null)
			{
				m_premium_currency_price.Value = offer.Price;
			}
		}
	}
	
	#endregion
}
