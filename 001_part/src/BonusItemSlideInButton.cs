using UnityEngine;

/// <summary>
/// A bonus button that slides in at the edge of the screen.
/// </summary>
public class BonusItemSlideInButton : BonusItemButton
{
	public virtual void button_clicked(int index, GameObject button)
	{
		base.OnClick();
	}

	protected override void OnClick()
	{
		button_clicked(0, gameObject);
	}
}
