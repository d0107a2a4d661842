using UnityEngine;

/// <summary>
/// Decides when the slide-in button on its object is offered; BonusSystem runs it.
/// </summary>
public abstract class BonusTest : MonoBehaviour
{
	public virtual int Weight { get; set; }

	public float Duration { get; protected set; }

	protected virtual void Awake()
	{
	}

	public abstract bool conditions_are_met();

	public abstract void bonus_shown();
}
