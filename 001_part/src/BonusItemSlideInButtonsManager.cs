/*
 * Keeps the slide-in bonus buttons that GameLoader registers and BonusSystem reads, and shows or
 * hides them by toggling their objects' active state.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds the slide-in buttons; a shown button is an active object.
/// </summary>
public class BonusItemSlideInButtonsManager : MonoBehaviourSingleton<BonusItemSlideInButtonsManager>
{
	private List<BonusItemSlideInButton> m_buttons = new List<BonusItemSlideInButton>();

	public List<BonusItemSlideInButton> Buttons
	{
		get
		{
			return m_buttons;
		}
	}

	public void show_bonus_button(string identifier, PremiumItem premium_item)
	{
		// Matching is by identifier, so every button sharing it is activated, while hiding always
		// deactivates all of them.
		foreach (BonusItemSlideInButton button in m_buttons)
		{
			if (button.Identifier == identifier)
			{
				button.gameObject.SetActive(true);
				Debug.Log("BonusItemSlideInButtonsManager: " + button.name + " slides in" + (premium_item != null ? " for " + premium_item.Cost + " Dozer $" : string.Empty));
			}
		}
	}

	public void hide_all_bonus_buttons_immediate()
	{
		foreach (BonusItemSlideInButton button in m_buttons)
		{
			button.gameObject.SetActive(false);
		}
	}
}
