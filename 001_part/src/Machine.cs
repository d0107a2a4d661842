using UnityEngine;

/// <summary>
/// The coin pusher machine being played. Its premium items are components of its object.
/// </summary>
public partial class Machine : MonoBehaviour
{
	public PremiumItem get_premium_item(string premium_item_name)
	{
		foreach (PremiumItem premium_item in GetComponents<PremiumItem>())
		{
			if (premium_item.Identifier == premium_item_name)
			{
				return premium_item;
			}
		}
		return null;
	}
}
