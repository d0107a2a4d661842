/*
 * Keeps XP and level only in PlayerPrefs, reading them on each access with defaults of 0 XP and
 * level 1; add_xp writes the stored XP plus the amount back.
 */
using UnityEngine;

/// <summary>
/// The player's XP and level, saved in PlayerPrefs.
/// </summary>
public class Progression : MonoBehaviourSingleton<Progression>
{
	private const string XP_SAVE_KEY = "Progression.XP";
	private const string LEVEL_SAVE_KEY = "Progression.Level";

	public int Version { get; set; }

	public int XP
	{
		get
		{
			return PlayerPrefs.GetInt(XP_SAVE_KEY, 0);
		}
	}

	public int CurrentLevel
	{
		get
		{
			return PlayerPrefs.GetInt(LEVEL_SAVE_KEY, 1);
		}
	}

	public void add_xp(int amount, bool show_effects)
	{
		PlayerPrefs.SetInt(XP_SAVE_KEY, XP + amount);
	}
}
