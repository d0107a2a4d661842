/*
 * A premium item carrying serialized system, group and item ids, editable through properties, and
 * building the parameter table a dialog shows for it.
 */
using UnityEngine;
using System.Collections;

public class ImpulseSavePremiumItem : PremiumItem
{
	[SerializeField]
	private string m_system_id;

	[SerializeField]
	private string m_group_id;

	[SerializeField]
	private string m_item_id;

	public string SystemId
	{
		get
		{
			return m_system_id;
		}
		set
		{
			m_system_id = value;
		}
	}

	public string GroupID
	{
		get
		{
			return m_group_id;
		}
		set
		{
			m_group_id = value;
		}
	}

	public string ItemID
	{
		get
		{
			return m_item_id;
		}
		set
		{
			m_item_id = value;
		}
	}

	/// <summary>
	/// What the no-ad dialog shows: the item and its cost.
	/// </summary>
	public Hashtable DialogDisplayParams
	{
		get
		{
			// Built anew on each read, with Cost looked up from its A/B variable at that moment.
			return new Hashtable { { "ItemID", ItemID }, { "Cost", Cost } };
		}
	}
}
