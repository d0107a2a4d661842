/*
 * Gates the "PrizeClawTwo" cross-promo toast and records each showing, keying its saved state
 * through GameSaveKeys ids. The package to look for comes from URLData by app type. Awake loads
 * the installed flag and both dates. conditions_are_met checks in order the enable flag, installed
 * app, end date, minimum level and cooldown. bonus_shown saves the first end date and every show
 * time under the same ids.
 */
using UnityEngine;
using System;

public class BonusTestPC2Promo : BonusTest
{
    private bool m_app_installed = false;
    private DateTime m_end_date = new DateTime();
    private DateTime m_last_shown_date = DateTime.MinValue;
    
    #region BonusTest
    
    public override int Weight { get { return ABVariables.get_toast_priority_value("PrizeClawTwo"); } set {} }
        
    protected override void Awake()
    {
        Duration = ABVariables.get_toast_duration("PrizeClawTwo");
        // The same GameSaveKeys ids are used when writing, so each read and write meets at one
        // key.
        m_app_installed = PlayerPrefs.GetInt(GameSaveKeys.get_save_key(GameSaveKeys.Ids.PC2Installed), 0) == 1;
        m_last_shown_date = TimeUtility.get_date_from_key(GameSaveKeys.get_save_key(GameSaveKeys.Ids.PC2ToasterLastShownDate), DateTime.MinValue);
        m_end_date = TimeUtility.get_date_from_key(GameSaveKeys.get_save_key(GameSaveKeys.Ids.PC2ToasterEndDate), DateTime.MaxValue);
    }
    
    public override bool conditions_are_met()
    {
        if (!ABVariables.get_toast_enabled("PrizeClawTwo"))
        {
            return false;
        }
        
        if (m_app_installed)
        {
            return false;
        }
        else
        {
            // A hit is saved so later calls, including after a restart, return false without a
            // store query.
            if (MarketUtilities.is_application_installed(URLData.Instance.get_package_by_app_type(AppType.PrizeClawTwo)))
            {
                m_app_installed = true;
                PlayerPrefs.SetInt(GameSaveKeys.get_save_key(GameSaveKeys.Ids.PC2Installed), 1);
                return false;
            }
        }
        
        // m_end_date stays MaxValue until a later Awake loads a saved date, so this check cannot
        // fire in the session of the first showing.
        if (m_end_date < DateTime.UtcNow)
        {
            return false;
        }
        
        if (MonoBehaviourSingleton<Progression>.Instance.CurrentLevel < ABVariables.get_toast_min_level("PrizeClawTwo"))
        {
            return false;
        }
        
        // Example: if the cooldown were 60 and the toast showed 30 minutes ago, TotalMinutes 30 is
        // below it and the toast is rejected.
        TimeSpan time_span = DateTime.UtcNow.Subtract(m_last_shown_date);
        if (time_span.TotalMinutes < ABVariables.CROSS_PROMO_TOAST_COOLDOWN)
        {
            return false;
        }
        
        return true;
    }
    
    public override void bonus_shown()
    {
        // Save out the end date if this is the first time we're showing the toaster.
        // We don't want it to pile up on the next day.
        if (ABVariables.get_toast_total_days("PrizeClawTwo") > 0 && !TimeUtility.has_date_with_key(GameSaveKeys.get_save_key(GameSaveKeys.Ids.PC2ToasterEndDate)))
        {
            TimeUtility.save_date_with_key(GameSaveKeys.get_save_key(GameSaveKeys.Ids.PC2ToasterEndDate), DateTime.UtcNow.Add(new TimeSpan(ABVariables.get_toast_total_days("PrizeClawTwo"), 0, 0, 0)));
        }

        // Save out the last shown date
        m_last_shown_date = DateTime.UtcNow;
        TimeUtility.save_date_with_key(GameSaveKeys.get_save_key(GameSaveKeys.Ids.PC2ToasterLastShownDate), m_last_shown_date);
    }
    
    #endregion
}
