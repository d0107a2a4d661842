using UnityEngine;
using System.Collections;

/// <summary>
/// A toast that shows, waits m_remaining_wait seconds, then hides.
/// </summary>
public class ToastBase : MonoBehaviour
{
	[SerializeField]
	protected float m_wait_duration = 3f;

	protected float m_remaining_wait = 0f;

	/// <summary>
	/// A new show restarts the wait of one still on screen.
	/// </summary>
	protected void play_tweens()
	{
		StopAllCoroutines();
		Debug.Log(name + " shown");
		on_show_tweens_finished();
	}

	protected virtual void on_show_tweens_finished()
	{
	}

	protected IEnumerator waiting_coroutine()
	{
		while (m_remaining_wait > 0f)
		{
			yield return null;
			m_remaining_wait -= Time.deltaTime;
		}
		Debug.Log(name + " hidden");
	}
}
