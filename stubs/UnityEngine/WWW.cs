// Stand-in for the Unity engine's WWW: only its URL escaping.
namespace UnityEngine
{
	public static class WWW
	{
		public static string EscapeURL(string text)
		{
			return System.Uri.EscapeDataString(text);
		}
	}
}
