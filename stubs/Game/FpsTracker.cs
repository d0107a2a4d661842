// Stand-in for the frame rate tracker: it prints whether it measures.
using UnityEngine;

public class FpsTracker : MonoBehaviourSingleton<FpsTracker>
{
	private bool m_is_tracking_fps = false;

	public bool IsTrackingFPS
	{
		get
		{
			return m_is_tracking_fps;
		}
		set
		{
			m_is_tracking_fps = value;
			Debug.Log("FpsTracker: tracking " + (m_is_tracking_fps ? "on" : "off"));
		}
	}
}
