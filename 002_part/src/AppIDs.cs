using UnityEngine;

/// <summary>
/// The ad SDK ids, from the AppIDs asset; it ships empty until an operator fills it.
/// </summary>
public class AppIDs : ScriptableObject
{
	public const string ASSET_FILE_NAME = "AppIDs";

	[SerializeField]
	private string m_playhaven_id = string.Empty;

	[SerializeField]
	private string m_playhaven_secret = string.Empty;

	private static AppIDs s_instance = null;

	public static AppIDs Instance
	{
		get
		{
			if (s_instance == null)
			{
				s_instance = Resources.Load(ASSET_FILE_NAME) as AppIDs;
			}
			return s_instance;
		}
	}

	public static string PlayhavenID
	{
		get
		{
			return Instance.m_playhaven_id;
		}
	}

	public static string PlayhavenSecret
	{
		get
		{
			return Instance.m_playhaven_secret;
		}
	}

	/// <summary>
	/// False for an empty id.
	/// </summary>
	public static bool has_string_id(ValidAppIDs app_id)
	{
		return !string.IsNullOrEmpty(app_id == ValidAppIDs.PlayhavenID ? PlayhavenID : PlayhavenSecret);
	}
}
