// Stand-in for the Unity engine's MonoBehaviour: a script component that runs coroutines.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		/// <summary>
		/// Runs the routine at once up to its first yield; Engine.step resumes it.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(this, routine);
			coroutine.resume();
			if (!coroutine.m_finished)
			{
				Engine.s_coroutines.Add(coroutine);
			}
			return coroutine;
		}

		public void StopCoroutine(Coroutine coroutine)
		{
			Engine.s_coroutines.Remove(coroutine);
		}

		public void StopAllCoroutines()
		{
			Engine.s_coroutines.RemoveAll(x => x.m_owner == this);
		}
	}
}
