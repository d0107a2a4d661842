using UnityEngine;

/// <summary>
/// A currency pack of the shop: its store offers, its amounts and what buying it awards.
/// </summary>
public abstract class ShopProductCurrencyBase : MonoBehaviour
{
	public abstract ShopProductType ShopProductType { get; }

	public abstract string OfferName { get; }

	public abstract int Value { get; }

	/// <summary>
	/// A pack with no sale offer has no sale id.
	/// </summary>
	public virtual string SaleOfferName
	{
		get
		{
			return null;
		}
	}

	public virtual int SaleValue
	{
		get
		{
			return 0;
		}
	}

	public virtual void init()
	{
		refresh_named_values();
	}

	public abstract void award_product();

	public virtual void award_sale_product()
	{
	}

	public abstract void on_attempt_purchase();

	public abstract void refresh_named_values();
}
