// Stand-in for a mini-game (the slot machine, the chance chip): its name and rewards.
public class MiniGame
{
	public string Name { get; private set; }

	public MiniGameReward[] AvailableRewards { get; private set; }

	public MiniGame(string name, params MiniGameReward[] available_rewards)
	{
		Name = name;
		AvailableRewards = available_rewards;
	}
}
