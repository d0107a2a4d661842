/*
 * Sends store offers to IAPManager and, when the store reports a completed offer, awards each shop
 * pack in the scene whose regular or sale offer name matches it.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Buys shop packs through the store and awards what the store completes.
/// </summary>
public class IAPHelper : MonoBehaviourSingleton<IAPHelper>
{
	public void attempt_dollar_purchase(string offer)
	{
		attempt_purchase(new List<string>() { offer });
	}

	public void attempt_coin_purchase(List<string> offers)
	{
		attempt_purchase(offers);
	}

	private void attempt_purchase(List<string> offers)
	{
		string purchased_offer = IAPManager.Instance.purchase(offers);
		if (purchased_offer == null)
		{
			return;
		}
		foreach (ShopProductCurrencyBase product in FindObjectsOfType<ShopProductCurrencyBase>())
		{
			// The regular name is checked first, so a pack matching on both gets only
			// award_product.
			if (product.OfferName == purchased_offer)
			{
				product.award_product();
			}
			else if (product.SaleOfferName == purchased_offer)
			{
				product.award_sale_product();
			}
		}
	}
}
