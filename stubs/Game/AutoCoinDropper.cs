// Stand-in for the board's automatic coin dropper: only its modes.
public class AutoCoinDropper
{
	public enum DropMode
	{
		Off,
		Random,
		Intelligent
	}
}
