// Stand-in for the app store's billing service: it knows the prices of the offers a test gives it,
// and leaves every purchase unpaid unless a test has paid for that product.
using UnityEngine;
using System.Collections.Generic;

public static class AppStore
{
	private static Dictionary<string, string> s_prices = new Dictionary<string, string>();
	private static string s_paid_product_id = null;

	public static string get_price(string product_id)
	{
		string price;
		return s_prices.TryGetValue(product_id, out price) ? price : null;
	}

	/// <summary>
	/// Returns the product of the list that was paid for, or null: unpaid.
	/// </summary>
	public static string purchase(List<string> product_ids)
	{
		Debug.Log("AppStore: purchase of " + string.Join(" or ", product_ids));
		string paid_product_id = product_ids.Contains(s_paid_product_id) ? s_paid_product_id : null;
		s_paid_product_id = null;
		Debug.Log("AppStore: " + (paid_product_id != null ? paid_product_id + " paid" : "unpaid"));
		return paid_product_id;
	}

	/// <summary>
	/// A test's call: the store knows this offer.
	/// </summary>
	public static void add_offer(string product_id, string price)
	{
		s_prices[product_id] = price;
	}

	/// <summary>
	/// A test's call: the next purchase of this product is paid.
	/// </summary>
	public static void pay_next_purchase(string product_id)
	{
		s_paid_product_id = product_id;
	}

	public static void clear()
	{
		s_prices.Clear();
		s_paid_product_id = null;
	}
}
