/// <summary>
/// PlayerPrefs keys of the saved game.
/// </summary>
public static class GameSaveKeys
{
	public enum Ids
	{
		PC2Installed,
		PC2ToasterLastShownDate,
		PC2ToasterEndDate
	}

	public static string get_save_key(Ids id)
	{
		return "Ads." + id;
	}
}
