/*
 * Stores per-level coin, XP and dozer-dollar rewards on a GameObject and either grants or
 * describes them. Static handlers must be registered through set_reward_handlers before
 * give_reward runs, because coin grants go through the static coin manager. give_reward applies
 * every enabled RewardTrigger on the object, while get_rewards and get_reward_display_text
 * describe only the first enabled one. Each lookup clamps the level into the array's range.
 */
using UnityEngine;
using System.Diagnostics;
using System.Collections.Generic;
using Debug = UnityEngine.Debug;

public class RewardTrigger : MonoBehaviour
{
	private static DozerDollarManager s_dozer_dollar_manager = null;
	
	private static Progression s_progression;
	private static CoinManager s_coin_manager;
	
	[SerializeField]
	private string m_id;
	
	[SerializeField]
	private int[] m_coins = new int[1];
	
	[SerializeField]
	private int[] m_xp = new int[1];
	
	[SerializeField]
	private int[] m_dozer_dollars = new int[1];
	
	[SerializeField]
	private DozerDollarEarnType m_dozer_dollar_earn_type = DozerDollarEarnType.Debug;
	
	public const string REWARD_TYPE_COIN = "CoinReward";
	public const string REWARD_TYPE_XP = "XpReward";
	public const string REWARD_TYPE_DOZER_DOLLAR = "DozerDollarReward";
	
	/// <summary>
	/// Calls compile only in editor builds because of Conditional; Debug is aliased to Unity's
	/// since System.Diagnostics is imported for that attribute.
	/// </summary>
	[Conditional("UNITY_EDITOR")]
	void validity_checks()
	{
		if (!Utility.validity_check_array<int>(m_coins, 0, this))
		{
			Debug.LogError("Coins failed the validity_check.", this);
		}
		
		if (!Utility.validity_check_array<int>(m_xp, 0, this))
		{
			Debug.LogError("Xp failed the validity_check.", this);
		}
		
		if (!Utility.validity_check_array<int>(m_dozer_dollars, 0, this))
		{
			Debug.LogError("DozerDollars failed the validity_check.", this);
		}
	}
	
	void Awake()
	{
		init();
	}
	
	void OnEnable()
	{
	}
	
	void init()
	{
	}

	/// <summary>
	/// Shared by every instance; the references are held until another call replaces them.
	/// </summary>
	public static void set_reward_handlers(DozerDollarManager dozer_dollar_manager, Progression progression, CoinManager coin_manager)
	{
		s_dozer_dollar_manager = dozer_dollar_manager;
		s_progression = progression;
		s_coin_manager = coin_manager;
	}
	
	void give_rewards_internal(DozerDollarManager dozer_dollar_manager, Progression progression, DozerDollarEarnType dozer_dollar_earn_type, int reward_level)
	{
		int coin_reward = get_reward(m_coins, reward_level);
		// Only positive amounts are granted; zero or negative entries skip that currency.
		if (coin_reward > 0)
		{
			s_coin_manager.add_coin_to_player(coin_reward, PlayerResourceChangeSource.Reward);
			
		}
		
		int xp_reward = get_reward(m_xp, reward_level);
		if (xp_reward > 0)
		{
			progression.add_xp(xp_reward, true);
		}
		
		// The granted dozer-dollar amount comes from ABVariables keyed by m_id, while get_rewards
		// and the display text read the serialized m_dozer_dollars array.
		int dozer_dollar_reward = get_reward(ABVariables.get_puzzle_dozer_dollar_earnings(m_id), reward_level);
		if (dozer_dollar_reward > 0)
		{
			dozer_dollar_manager.add_dozer_dollars(dozer_dollar_reward, dozer_dollar_earn_type);
		}
	}

	public static void give_reward(GameObject game_object, int reward_level)
	{
		if (game_object == null)
		{
			return;
		}
		
		RewardTrigger[] reward_triggers = game_object.GetComponents<RewardTrigger>();
		for (int jj=0; jj < reward_triggers.Length; jj++)
		{
			if (reward_triggers[jj] == null)
			{
				continue;
			}
			
			if (!reward_triggers[jj].enabled)
			{
				continue;
			}
			
			// XP and dozer dollars go to the statically registered managers passed in here, and
			// each component uses its own earn type.
			reward_triggers[jj].give_rewards_internal(s_dozer_dollar_manager, s_progression, reward_triggers[jj].m_dozer_dollar_earn_type, reward_level);
		}
	}

	/// <summary>
	/// Returns null for a null object or when no enabled trigger is found.
	/// </summary>
	public static Dictionary<string, int> get_rewards(GameObject game_object, int reward_level)
	{
		if (game_object == null)
		{
			return null;
		}
		
		RewardTrigger[] reward_triggers = game_object.GetComponents<RewardTrigger>();
		for (int jj=0; jj < reward_triggers.Length; jj++)
		{
			if (reward_triggers[jj] == null)
			{
				continue;
			}
			
			if (!reward_triggers[jj].enabled)
			{
				continue;
			}
			
			// Returns inside the loop, so a second enabled trigger on the same object is never
			// described.
			Dictionary<string, int> rewards = new Dictionary<string, int>();
			rewards.Add(REWARD_TYPE_COIN, get_reward(reward_triggers[jj].m_coins, reward_level));
			rewards.Add(REWARD_TYPE_XP, get_reward(reward_triggers[jj].m_xp, reward_level));
			rewards.Add(REWARD_TYPE_DOZER_DOLLAR, get_reward(reward_triggers[jj].m_dozer_dollars, reward_level));
			
			return rewards;
		}
		
		return null;
	}

	public static Dictionary<string, string> get_reward_display_text(GameObject game_object, int reward_level)
	{
		if (game_object == null)
		{
			return null;
		}
		
		RewardTrigger[] reward_triggers = game_object.GetComponents<RewardTrigger>();
		for (int jj=0; jj < reward_triggers.Length; jj++)
		{
			if (reward_triggers[jj] == null)
			{
				continue;
			}
			
			if (!reward_triggers[jj].enabled)
			{
				continue;
			}
			
			Dictionary<string, string> rewards = new Dictionary<string, string>();
			rewards.Add(REWARD_TYPE_COIN, reward_triggers[jj].get_coins_display_text(reward_level));
			rewards.Add(REWARD_TYPE_XP, reward_triggers[jj].get_xp_display_text(reward_level));
			rewards.Add(REWARD_TYPE_DOZER_DOLLAR, reward_triggers[jj].get_dozer_dollars_display_text(reward_level));
			
			return rewards;
		}
		
		return null;
	}

	static int get_reward(int[] reward_array, int reward_level)
	{
		// Out-of-range levels clamp: with three entries, level 5 reads index 2 and level -1 reads
		// index 0.
		return reward_array[Mathf.Clamp(reward_level, 0, reward_array.Length-1)];
	}
	
	string get_coins_display_text(int reward_level)
	{
		int coins = get_reward(m_coins, reward_level);
		
		// Negative amounts display as an empty string rather than a count.
		if (coins < 0)
		{
			return string.Empty;
		}
		
		// Pluralises for any count but one: 1 gives "1 Coin", 0 gives "0 Coins", 12 gives "12
		// Coins".
		string text = coins + " Coin";
		if (coins != 1)
		{
			text += "s";
		}
		
		return text;
	}
	
	string get_xp_display_text(int reward_level)
	{
		int xp = get_reward(m_xp, reward_level);
		
		if (xp < 0)
		{
			return string.Empty;
		}
		
		return xp + " XP";
	}
	
	string get_dozer_dollars_display_text(int reward_level)
	{
		int dozer_dollars = get_reward(m_dozer_dollars, reward_level);
		
		if (dozer_dollars < 0)
		{
			return string.Empty;
		}
		
		string text = dozer_dollars + " Dozer Dollar";
		if (dozer_dollars != 1)
		{
			text += "s";
		}
		
		return text;
	}
}
