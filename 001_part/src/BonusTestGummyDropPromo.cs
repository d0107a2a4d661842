/*
 * Gates the "GummyDrop" cross-promo toast and records when it is shown. State is loaded once in
 * Awake from three PlayerPrefs keys. conditions_are_met applies its checks in a fixed order:
 * remote enable flag, installed app, end date, minimum level, then the cooldown since the last
 * showing. bonus_shown writes the end date once and the show time every time, and these are read
 * back on a later Awake.
 */
using UnityEngine;
using System;

public class BonusTestGummyDropPromo : BonusTest
{
    private const string BUNDLE_IDENTIFIER_ANDROID = "com.dalrivel.gummydropgoogle";
    private const string BUNDLE_IDENTIFIER_IOS = "com.dalrivel.worldsagaaapluniversalF2P";
    private const string INSTALLED_SAVE_KEY = "Ads.GummyDropInstalled";
    private const string END_DATE_SAVE_KEY = "Ads.GummyDropToasterEndDate";
    private const string LAST_SHOWN_DATE_SAVE_KEY = "Ads.GummyDropToasterLastShownDate";
    
    public static string BundleIdentifier { get { return BUNDLE_IDENTIFIER_ANDROID; } }
    
    private bool m_app_installed = false;
    private DateTime m_end_date = new DateTime();
    private DateTime m_last_shown_date = DateTime.MinValue;

    #region BonusTest
    
    public override int Weight { get { return ABVariables.get_toast_priority_value("GummyDrop"); } set {} }
    
    protected override void Awake()
    {
        Duration = ABVariables.get_toast_duration("GummyDrop");
        // An install detected in an earlier session is restored here, so conditions_are_met
        // rejects the toast without querying the store.
        m_app_installed = PlayerPrefs.GetInt(INSTALLED_SAVE_KEY, 0) == 1;
        m_last_shown_date = TimeUtility.get_date_from_key(LAST_SHOWN_DATE_SAVE_KEY, DateTime.MinValue);
        // A missing end date loads as DateTime.MaxValue, which never counts as passed; the field
        // is not reloaded after bonus_shown saves one.
        m_end_date = TimeUtility.get_date_from_key(END_DATE_SAVE_KEY, DateTime.MaxValue);
    }
    
    public override bool conditions_are_met()
    {
        if (!ABVariables.get_toast_enabled("GummyDrop"))
        {
            return false;
        }
        
        if (m_app_installed)
        {
            return false;
        }
        else
        {
            if (MarketUtilities.is_application_installed(BundleIdentifier))
            {
                m_app_installed = true;
                PlayerPrefs.SetInt(INSTALLED_SAVE_KEY, 1);
                return false;
            }
        }
        
        if (m_end_date < DateTime.UtcNow)
        {
            return false;
        }
        
        if (MonoBehaviourSingleton<Progression>.Instance.CurrentLevel < ABVariables.get_toast_min_level("GummyDrop"))
        {
            return false;
        }
        
        // A missing last-shown date loads as MinValue, so the span is huge and the cooldown passes
        // on the first check.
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
        if (ABVariables.get_toast_total_days("GummyDrop") > 0 && !TimeUtility.has_date_with_key(END_DATE_SAVE_KEY))
        {
            // Example: with total days 3, the saved end date is now plus 72 hours; with 0 or less,
            // no end date is written.
            TimeUtility.save_date_with_key(END_DATE_SAVE_KEY, DateTime.UtcNow.Add(new TimeSpan(ABVariables.get_toast_total_days("GummyDrop"), 0, 0, 0)));
        }

        // Save out the last shown date
        m_last_shown_date = DateTime.UtcNow;
        TimeUtility.save_date_with_key(LAST_SHOWN_DATE_SAVE_KEY, m_last_shown_date);
    }
    
    #endregion
}
