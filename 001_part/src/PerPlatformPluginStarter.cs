/*
 * On Awake, creates the prefab assigned for the running platform, then destroys its own object, so
 * it acts only once.
 */
using UnityEngine;

public class PerPlatformPluginStarter : MonoBehaviour
{
	public GameObject iPhoneFree = null;
	public GameObject iPhonePro = null;
	public GameObject iPadFree = null;
	public GameObject iPadPro = null;
	public GameObject Android = null;
	
	private void Awake()
	{
		// On iPhone and iPad a prefab is created only when CoinDozerPlatforms.IsPro is false;
		// Android has no such check.
		if (Platforms.platform == Platform.IPhonePlatform)
		{
			if (!CoinDozerPlatforms.IsPro)
			{
				if (iPhoneFree != null)
				{
					Instantiate(iPhoneFree);
				}
			}
		}
		else if (Platforms.platform == Platform.IPadPlatform)
		{
			if (!CoinDozerPlatforms.IsPro)
			{
				if (iPadFree != null)
				{
					Instantiate(iPadFree);
				}
			}
		}
		else if (Platforms.platform == Platform.AndroidPlatform)
		{
			if (Android != null)
			{
				Instantiate(Android);
			}
		}
		
		Destroy(gameObject);
	}
}
