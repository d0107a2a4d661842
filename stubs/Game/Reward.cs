// Stand-in for a mini-game's reward: only its identifier.
public class Reward
{
	public string Identifier { get; private set; }

	public Reward(string identifier)
	{
		Identifier = identifier;
	}
}
