// Stand-in for the Unity engine's player loop: the host (the example, the tests) steps frames.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<Coroutine> s_coroutines = new List<Coroutine>();

		/// <summary>
		/// One frame: advances Time, calls Update on the active behaviours, then resumes the
		/// coroutines that are due.
		/// </summary>
		public static void step(float seconds)
		{
			Time.deltaTime = seconds;
			Time.time += seconds;
			foreach (Behaviour behaviour in Object.FindObjectsOfType<Behaviour>().Where(x => x.enabled))
			{
				GameObject.send(behaviour, "Update", null);
			}
			foreach (Coroutine coroutine in s_coroutines.ToArray())
			{
				if (coroutine.m_owner == null || !s_coroutines.Contains(coroutine))
				{
					s_coroutines.Remove(coroutine);
					continue;
				}
				coroutine.resume();
				if (coroutine.m_finished)
				{
					s_coroutines.Remove(coroutine);
				}
			}
		}

		/// <summary>
		/// Destroys every object of the scene, stops the coroutines and forgets PlayerPrefs, as a
		/// fresh start of the game would.
		/// </summary>
		public static void reset()
		{
			foreach (GameObject game_object in GameObject.s_scene.ToArray())
			{
				Object.Destroy(game_object);
			}
			s_coroutines.Clear();
			PlayerPrefs.DeleteAll();
			Time.time = 0f;
		}
	}
}
