// Stand-in for the machine's board (coins, walls, plow, auto drop): it prints what it is asked to do.
using UnityEngine;

public partial class Machine
{
	private static readonly string[] SPECIAL_COIN_TYPES = { "Teal", "Red", "Silver", "Blue", "Gem" };

	private AutoCoinDropper.DropMode m_autodrop_mode = AutoCoinDropper.DropMode.Off;

	public bool InitialLayoutUsesBoxColliders
	{
		get
		{
			return true;
		}
	}

	public bool InitialLayoutPlatformUnified
	{
		get
		{
			return false;
		}
	}

	public AutoCoinDropper.DropMode AutodropMode
	{
		get
		{
			return m_autodrop_mode;
		}
		set
		{
			m_autodrop_mode = value;
			Debug.Log(name + ": auto coin drop " + m_autodrop_mode);
		}
	}

	public GameObject get_random_special_coin_prefab()
	{
		return get_coin_prefab_from_type(SPECIAL_COIN_TYPES[new System.Random().Next(SPECIAL_COIN_TYPES.Length)]);
	}

	public GameObject get_coin_prefab_from_type(string type, string coin_name = null)
	{
		return new GameObject(type + (coin_name != null ? " " + coin_name : string.Empty), false);
	}

	public void raise_walls()
	{
		Debug.Log(name + ": coin walls raised");
	}

	public void speed_up_plow()
	{
		Debug.Log(name + ": plow sped up");
	}

	public void apply_premium_item(PremiumItem premium_item)
	{
		Debug.Log(name + ": " + premium_item.Identifier + " applied to the board");
	}
}
