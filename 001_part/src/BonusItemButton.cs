using UnityEngine;
using System;

/// <summary>
/// A button that buys the current machine's premium item of the same identifier with Dozer dollars.
/// </summary>
public class BonusItemButton : MonoBehaviour
{
	public event Action<string, bool> on_button_pressed_event;
	public event Action<string, string> on_purchase_made_event;

	[SerializeField]
	private string m_identifier;

	[SerializeField]
	protected bool m_show_confirmation = false;

	public string Identifier
	{
		get
		{
			return m_identifier;
		}
		set
		{
			m_identifier = value;
		}
	}

	protected void on_button_pressed(string identifier, bool show_confirmation)
	{
		if (on_button_pressed_event != null)
		{
			on_button_pressed_event(identifier, show_confirmation);
		}
	}

	/// <summary>
	/// The press is reported first; the item is bought only when the player has its cost.
	/// </summary>
	protected virtual void OnClick()
	{
		on_button_pressed(Identifier, m_show_confirmation);
		PremiumItem premium_item = MachineProxy.CurrentMachine.get_premium_item(Identifier);
		if (premium_item == null || !MonoBehaviourSingleton<DozerDollarManager>.Instance.spend_dozer_dollars(premium_item.Cost, DozerDollarSpendType.PremiumItem))
		{
			return;
		}
		premium_item.apply_effects();
		if (on_purchase_made_event != null)
		{
			on_purchase_made_event(Identifier, name);
		}
	}
}
