/// <summary>
/// The player's Dozer dollar (premium currency) balance.
/// </summary>
public class DozerDollarManager : MonoBehaviourSingleton<DozerDollarManager>
{
	public int PlayerDozerDollars { get; private set; }

	public void add_dozer_dollars(int amount, DozerDollarEarnType earn_type)
	{
		PlayerDozerDollars += amount;
	}

	/// <summary>
	/// Refuses, and returns false, when the balance is short of the amount.
	/// </summary>
	public bool spend_dozer_dollars(int amount, DozerDollarSpendType spend_type)
	{
		if (amount > PlayerDozerDollars)
		{
			return false;
		}
		PlayerDozerDollars -= amount;
		return true;
	}
}
