/*
 * Stores dates as round-trip ISO 8601 strings in PlayerPrefs and reads them back, with a default
 * when the key is absent.
 */
using UnityEngine;
using System;
using System.Globalization;

/// <summary>
/// Dates saved in PlayerPrefs under a key.
/// </summary>
public static class TimeUtility
{
	public static DateTime get_date_from_key(string key, DateTime default_date)
	{
		if (!has_date_with_key(key))
		{
			return default_date;
		}
		// RoundtripKind keeps the Kind written by the "o" format, so a UTC date reads back as UTC.
		return DateTime.Parse(PlayerPrefs.GetString(key), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
	}

	public static bool has_date_with_key(string key)
	{
		return PlayerPrefs.HasKey(key);
	}

	public static void save_date_with_key(string key, DateTime date)
	{
		PlayerPrefs.SetString(key, date.ToString("o", CultureInfo.InvariantCulture));
	}
}
