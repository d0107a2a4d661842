/*
 * Records the press through the base class first, so it counts even offline, then opens the "BoA"
 * cross-promo URL or shows a connection message.
 */
using UnityEngine;

public class BonusItemSlideInButtonBOACrossPromo : BonusItemSlideInButton
{
    public override void button_clicked(int index, GameObject button)
    {
        on_button_pressed(Identifier, m_show_confirmation);
        if (!NetworkStateManager.isConnected)
        {
            StatusMessage.show_message("Internet Connection Required", 3.0f);
            return;
        }
        Application.OpenURL(ABVariables.get_cross_promo_url("BoA"));
    }
}
