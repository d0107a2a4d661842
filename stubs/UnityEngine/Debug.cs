// Stand-in for the Unity engine's Debug: the log goes to the standard output, as in a development build.
namespace UnityEngine
{
	public static class Debug
	{
		public static bool isDebugBuild
		{
			get
			{
				return true;
			}
		}

		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			System.Console.WriteLine("ERROR: " + message);
		}

		public static void LogError(object message, Object context)
		{
			LogError(message + " (" + context.name + ")");
		}
	}
}
