// Stand-in for the Unity engine's Coroutine: a routine that waits a frame (null) or WaitForSeconds.
using System.Collections;

namespace UnityEngine
{
	public sealed class Coroutine
	{
		internal MonoBehaviour m_owner;
		private IEnumerator m_routine;
		private float m_resume_time = 0f;
		internal bool m_finished = false;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_owner = owner;
			m_routine = routine;
		}

		internal void resume()
		{
			if (Time.time < m_resume_time)
			{
				return;
			}
			m_finished = !m_routine.MoveNext();
			WaitForSeconds wait = m_routine.Current as WaitForSeconds;
			m_resume_time = wait != null ? Time.time + wait.m_seconds : 0f;
		}
	}
}
