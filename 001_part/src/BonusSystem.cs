using UnityEngine;
using System.Collections;

/// <summary>
/// At start and then every TOAST_GLOBAL_COOLDOWN seconds, shows the slide-in button whose BonusTest
/// is met with the greatest weight, for that test's duration. Each test sits on its button's object.
/// </summary>
public class BonusSystem : MonoBehaviour
{
	private int m_version = 1;

	public int Version
	{
		get
		{
			return m_version;
		}
		set
		{
			m_version = value;
			Debug.Log("BonusSystem: version " + m_version);
		}
	}

	private void Awake()
	{
		StartCoroutine(run_bonus_tests());
	}

	private IEnumerator run_bonus_tests()
	{
		BonusItemSlideInButtonsManager buttons = MonoBehaviourSingleton<BonusItemSlideInButtonsManager>.Instance;
		while (true)
		{
			BonusTest best_test = null;
			foreach (BonusItemSlideInButton button in buttons.Buttons)
			{
				BonusTest bonus_test = button.GetComponent<BonusTest>();
				if (bonus_test != null && bonus_test.conditions_are_met() && (best_test == null || bonus_test.Weight > best_test.Weight))
				{
					best_test = bonus_test;
				}
			}
			if (best_test != null)
			{
				StartCoroutine(show_bonus(buttons, best_test));
			}
			yield return new WaitForSeconds(ABVariables.TOAST_GLOBAL_COOLDOWN.Value);
		}
	}

	private IEnumerator show_bonus(BonusItemSlideInButtonsManager buttons, BonusTest bonus_test)
	{
		string identifier = bonus_test.GetComponent<BonusItemSlideInButton>().Identifier;
		buttons.show_bonus_button(identifier, MachineProxy.CurrentMachine.get_premium_item(identifier));
		bonus_test.bonus_shown();
		yield return new WaitForSeconds(bonus_test.Duration);
		buttons.hide_all_bonus_buttons_immediate();
	}
}
