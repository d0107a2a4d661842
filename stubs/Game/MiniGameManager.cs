// Stand-in for the mini-game system: a slot machine and a chance chip; it prints what it is asked to do.
using UnityEngine;
using System.Linq;

public class MiniGameManager : MonoBehaviour
{
	private MiniGame[] m_mini_games =
	{
		new MiniGame("SlotMachine", new MiniGameReward(new Reward("CoinShower")), new MiniGameReward(new Reward("GiantCoin")), new MiniGameReward(null)),
		new MiniGame("ChanceChip", new MiniGameReward(new Reward("CoinShowerJackpot")))
	};

	public MiniGame get_mini_game_by_name(string game_name)
	{
		return m_mini_games.FirstOrDefault(x => x.Name == game_name);
	}

	public void award_mini_game_consumable(string game_name, int amount)
	{
		Debug.Log("MiniGameManager: +" + amount + " " + game_name + " plays");
	}

	public void enqueue_forced_reward(string game_name, int plays, string reward)
	{
		Debug.Log("MiniGameManager: the next " + plays + " " + game_name + " play wins " + reward);
	}

	public void hide_game()
	{
		Debug.Log("MiniGameManager: current game hidden");
	}
}
