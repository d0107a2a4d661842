// Stand-in for a reward slot of a mini-game.
public class MiniGameReward
{
	public Reward Reward { get; private set; }

	public MiniGameReward(Reward reward)
	{
		Reward = reward;
	}
}
