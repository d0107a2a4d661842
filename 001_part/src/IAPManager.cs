using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The game's side of the app store.
/// </summary>
public class IAPManager : Singleton<IAPManager>
{
	public bool Initialized { get; private set; }

	public void init()
	{
		Initialized = true;
	}

	/// <summary>
	/// Null while the store does not know the offer, as for an offer with no name.
	/// </summary>
	public IAPOffer get_offer_by_name(string offer_name)
	{
		string price = offer_name != null ? AppStore.get_price(offer_name) : null;
		return price != null ? new IAPOffer(offer_name, price) : null;
	}

	/// <summary>
	/// Returns the offer the store completed, or null.
	/// </summary>
	public string purchase(List<string> offer_names)
	{
		return AppStore.purchase(offer_names);
	}
}
