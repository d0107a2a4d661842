/*
 * Shows a toast with text and an optional icon, and starts the wait only after the show tweens
 * end.
 */
using UnityEngine;

public class ToastMessage : ToastBase
{
  [SerializeField]
  private UISprite m_icon;

  [SerializeField]
  private UILabel m_message;

  public void show(string message,string sprite_name = null,float wait_duration = -1f)
  {
    // A non-positive duration, such as the default -1, falls back to m_wait_duration, while 2f
    // waits two seconds.
    this.m_remaining_wait = wait_duration > 0.0 ? wait_duration : this.m_wait_duration;
    this.m_message.text = message;
    if (this.m_icon != null && !string.IsNullOrEmpty(sprite_name))
      this.m_icon.spriteName = sprite_name;
    this.play_tweens();
  }

  protected override void on_show_tweens_finished()
  {
    this.StartCoroutine(this.waiting_coroutine());
  }
}
