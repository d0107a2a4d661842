// Stand-in for the daily gift system: its status from its A/B settings.
public class DailyGiftSystem : MonoBehaviourSingleton<DailyGiftSystem>
{
	public string SystemStatus
	{
		get
		{
			return ABVariables.DAILY_GIFT_ENABLED.Value ? "enabled from level " + ABVariables.DAILY_GIFT_UNLOCK_LEVEL.Value : "disabled";
		}
	}
}
