/// <summary>
/// An offer the store knows, with its price in the player's currency.
/// </summary>
public class IAPOffer : UnityEngine.Object
{
	public string Price { get; private set; }

	public IAPOffer(string offer_name, string price)
	{
		name = offer_name;
		Price = price;
	}
}
