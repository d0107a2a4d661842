/*
 * Sells the tier-2 primary-currency pack. Its offer IDs and coin amounts are looked up in
 * ABVariables under "PrimaryCurrency"/"Tier2" on each property access, and both award methods add
 * coins through CoinManager with an IAP source. init must run before refresh_named_values, because
 * it creates the registry entries that refresh writes into. Refresh copies the current amounts,
 * and the store price when it can get one, into those entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class ShopProductPrimaryCurrencyTwo : ShopProductCurrencyBase
{
  private NamedValueString m_primary_currency_price;
  private NamedValueInt    m_primary_currency_value;
  private NamedValueInt    m_primary_currency_sale_value;

  public override ShopProductType ShopProductType
  {
    get
    {
      return ShopProductType.PrimaryCurrencyTwo;
    }
  }

  public override string OfferName
  {
    get
    {
      return ABVariables.get_shop_value_string("PrimaryCurrency","Tier2","ProductID");
    }
  }

  public override string SaleOfferName
  {
    get
    {
      return ABVariables.get_shop_value_string("PrimaryCurrency","Tier2","SaleProductID");
    }
  }

  public override int Value
  {
    get
    {
      return ABVariables.get_shop_value_int("PrimaryCurrency","Tier2","Value");
    }
  }

  public override int SaleValue
  {
    get
    {
      return ABVariables.get_shop_value_int("PrimaryCurrency","Tier2","SaleValue");
    }
  }

  public override void init()
  {
    // The entries start empty or zero, so the price stays an empty string until a refresh finds an
    // initialized IAPManager and a matching offer.
    this.m_primary_currency_price = NamedValueRegistry.Root.set_string("Shop.PrimaryCurrency.Tier2.Price",string.Empty);
    this.m_primary_currency_value = NamedValueRegistry.Root.set_int("Shop.PrimaryCurrency.Tier2.Value",0);
    this.m_primary_currency_sale_value = NamedValueRegistry.Root.set_int("Shop.PrimaryCurrency.Tier2.SaleValue",0);
    base.init();
  }

  public override void award_product()
  {
    MonoBehaviourSingleton<CoinManager>.Instance.add_coin_to_player(this.Value,PlayerResourceChangeSource.IAP);
  }

  public override void on_attempt_purchase()
  {
    // Both the regular and the sale product IDs go out in one list, regular first.
    MonoBehaviourSingleton<IAPHelper>.Instance.attempt_coin_purchase(new List<string>()
    {
      this.OfferName,
      this.SaleOfferName
    });
  }

  public override void award_sale_product()
  {
    MonoBehaviourSingleton<CoinManager>.Instance.add_coin_to_player(this.SaleValue,PlayerResourceChangeSource.IAP);
  }

  public override void refresh_named_values()
  {
    this.m_primary_currency_value.Value = this.Value;
    this.m_primary_currency_sale_value.Value = this.SaleValue;
    // Amounts are written before this check, so they update even without IAP. If either check
    // returns early, the price keeps its last value.
    if (!IAPManager.Instance.Initialized)
      return;
    IAPOffer offerByName = IAPManager.Instance.get_offer_by_name(this.OfferName);
    if (offerByName == null)
      return;
    this.m_primary_currency_price.Value = offerByName.Price;
  }
}
