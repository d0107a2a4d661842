using UnityEngine;

public static class Platforms
{
	/// <summary>
	/// The device this runs on, from the build's platform.
	/// </summary>
	public static Platform platform { get; set; } = Application.platform == RuntimePlatform.Android ? Platform.AndroidPlatform : Application.platform == RuntimePlatform.IPhonePlayer ? Platform.IPhonePlatform : Platform.OtherPlatform;

	/// <summary>
	/// Whether this is the Pirates build of the game.
	/// </summary>
	public static bool IsPirates { get; set; } = false;
}
