using UnityEngine;

public static class StatusMessage
{
	/// <summary>
	/// Shows the text through the scene's toast for the given seconds.
	/// </summary>
	public static void show_message(string message, float seconds)
	{
		Object.FindObjectOfType<ToastMessage>().show(message, null, seconds);
	}
}
