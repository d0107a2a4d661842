// Stand-in for the mystery box system: its status from its A/B settings.
public class MysteryBoxManager : MonoBehaviourSingleton<MysteryBoxManager>
{
	public string SystemStatus
	{
		get
		{
			return "unlocks at level " + ABVariables.MYSTERY_BOX_UNLOCK_LEVEL.Value + ", " + ABVariables.MYSTERY_BOX_COLLECTION_LIMIT.Value + " a day";
		}
	}
}
