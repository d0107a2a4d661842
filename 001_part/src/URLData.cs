/// <summary>
/// Store package names of the apps the game links to.
/// </summary>
public class URLData : Singleton<URLData>
{
	public string get_package_by_app_type(AppType app_type)
	{
		switch (app_type)
		{
		case AppType.PrizeClawTwo:
			return "com.dalratec.prizeclaw2";
		}
		return null;
	}
}
