// Stand-in for the Unity engine's Application: a device build on Android; what the device would do is printed.
using System.Net.NetworkInformation;

namespace UnityEngine
{
	public static class Application
	{
		private static NetworkReachability? s_internet_reachability = null;

		public static bool isEditor { get; set; } = false;

		public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;

		/// <summary>
		/// The machine's own network state unless a test sets it.
		/// </summary>
		public static NetworkReachability internetReachability
		{
			get
			{
				if (s_internet_reachability.HasValue)
				{
					return s_internet_reachability.Value;
				}
				return NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
			}
			set
			{
				s_internet_reachability = value;
			}
		}

		public static void OpenURL(string url)
		{
			Debug.Log("Application: open " + url);
		}

		public static void Quit()
		{
			Debug.Log("Application: quit");
		}
	}
}
