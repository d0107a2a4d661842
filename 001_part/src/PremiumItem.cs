using UnityEngine;

/// <summary>
/// An item bought with Dozer dollars; its cost is the A/B variable it names.
/// </summary>
public class PremiumItem : MonoBehaviour
{
	[SerializeField]
	private string m_identifier;

	[SerializeField]
	private string m_cost_variable;

	public string Identifier
	{
		get
		{
			return m_identifier;
		}
	}

	public int Cost
	{
		get
		{
			return ABVariables.get_int(m_cost_variable);
		}
	}

	public virtual void apply_effects()
	{
		MachineProxy.CurrentMachine.apply_premium_item(this);
	}
}
