/// <summary>
/// The machine being played, set when it loads.
/// </summary>
public static class MachineProxy
{
	public static Machine CurrentMachine { get; set; }

	public static bool HasCurrentMachine
	{
		get
		{
			return CurrentMachine != null;
		}
	}

	public static string CurrentMachineIdentifier
	{
		get
		{
			return CurrentMachine.name;
		}
	}
}
