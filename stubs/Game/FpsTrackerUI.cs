// Stand-in for the frame rate counter on screen: it prints whether it is shown.
using UnityEngine;

public class FpsTrackerUI : MonoBehaviourSingleton<FpsTrackerUI>
{
	private bool m_is_fps_counter_visible = false;

	public bool IsFPSCounterVisible
	{
		get
		{
			return m_is_fps_counter_visible;
		}
		set
		{
			m_is_fps_counter_visible = value;
			Debug.Log("FpsTrackerUI: counter " + (m_is_fps_counter_visible ? "shown" : "hidden"));
		}
	}
}
