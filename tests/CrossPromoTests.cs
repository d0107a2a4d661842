using UnityEngine;
using System;
using Xunit;

public class CrossPromoTests : GameTest
{
	private static BonusTest add_bonus_test(Type bonus_test_type)
	{
		return (BonusTest) typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(bonus_test_type).Invoke(new GameObject("Promo"), null);
	}

	[Theory]
	[InlineData("BoA Toast", "BOAPromo", "Application: open https://play.google.com/store/apps/details?id=com.dalratec.bbh\n")]
	[InlineData("PC2 Toast", "PC2Promo", "Application: open http://app.appsflyer.com/com.dalratec.prizeclaw2?")]
	[InlineData("Slotomania Toast", "SlotomaniaPromo", "&advertising_id=")]
	[InlineData("Gummy Drop Toast", "GummyDropPromo", "Application: open \n")]
	public void a_promo_toast_shows_its_button_whose_tap_opens_its_url(string toast_item, string button_name, string expected_output)
	{
		start();
		pick("[UI]", "[Toasts]", toast_item);
		click(button_name);
		Assert.Contains(expected_output, Output);
	}

	[Fact]
	public void offline_a_promo_press_is_reported_and_the_toast_asks_for_a_connection_for_3_seconds()
	{
		start();
		pick("[UI]", "[Toasts]", "BoA Toast");
		string pressed = null;
		GameObject.Find("BOAPromo").GetComponent<BonusItemButton>().on_button_pressed_event += (identifier, show_confirmation) => pressed = identifier;
		Application.internetReachability = NetworkReachability.NotReachable;
		click("BOAPromo");

		Assert.Equal("BOAPromo", pressed);
		Assert.Contains("Toast: Internet Connection Required\nToast shown\n", Output);
		Assert.DoesNotContain("Application: open", Output);
		wait(2.8f);
		Assert.DoesNotContain("Toast hidden", Output);
		wait(0.4f);
		Assert.Contains("Toast hidden", Output);
	}

	[Theory]
	[InlineData(typeof(BonusTestBOAPromo), "BoA", "com.dalratec.bbh", "Ads.BOAInstalled", "Ads.BOAToasterEndDate")]
	[InlineData(typeof(BonusTestPC2Promo), "PrizeClaw2", "com.dalratec.prizeclaw2", "Ads.PC2Installed", "Ads.PC2ToasterEndDate")]
	[InlineData(typeof(BonusTestSlotomaniaPromo), "Slotomania", "air.com.telrania.slotomania", "Ads.SlotomaniaInstalled", "Ads.SlotomaniaToasterEndDate")]
	public void a_promo_is_offered_only_while_all_its_conditions_are_met(Type bonus_test_type, string toast, string bundle_identifier, string installed_key, string end_date_key)
	{
		BonusTest bonus_test = add_bonus_test(bonus_test_type);
		Assert.False(bonus_test.conditions_are_met());
		ABService.set_value("Toast.Messages." + toast + ".Enabled", "true");
		Assert.True(bonus_test.conditions_are_met());

		ABService.set_value("Toast.Messages." + toast + ".Level.Min", "2");
		Assert.False(bonus_test.conditions_are_met());
		ABService.set_value("Toast.Messages." + toast + ".Level.Min", null);
		bonus_test.bonus_shown();
		Assert.False(bonus_test.conditions_are_met());

		PlayerPrefs.DeleteAll();
		TimeUtility.save_date_with_key(end_date_key, DateTime.UtcNow.AddMinutes(-1));
		Assert.False(add_bonus_test(bonus_test_type).conditions_are_met());

		PlayerPrefs.DeleteAll();
		MarketUtilities.install_application(bundle_identifier);
		Assert.False(add_bonus_test(bonus_test_type).conditions_are_met());
		Assert.Equal(1, PlayerPrefs.GetInt(installed_key));
		MarketUtilities.clear();
		Assert.False(add_bonus_test(bonus_test_type).conditions_are_met());
	}

	[Fact]
	public void the_gummy_drop_promo_has_no_toast_settings_and_is_never_offered()
	{
		Assert.False(add_bonus_test(typeof(BonusTestGummyDropPromo)).conditions_are_met());
	}

	[Fact]
	public void a_shown_promo_saves_its_end_date_once_and_its_last_shown_date_each_time()
	{
		string end_date_key = GameSaveKeys.get_save_key(GameSaveKeys.Ids.PC2ToasterEndDate);
		string last_shown_key = GameSaveKeys.get_save_key(GameSaveKeys.Ids.PC2ToasterLastShownDate);
		BonusTest bonus_test = add_bonus_test(typeof(BonusTestPC2Promo));
		bonus_test.bonus_shown();
		Assert.False(PlayerPrefs.HasKey(end_date_key));

		ABService.set_value("Toast.Messages.PrizeClaw2.TotalDays.Max", "2");
		bonus_test.bonus_shown();
		DateTime end_date = TimeUtility.get_date_from_key(end_date_key, DateTime.MinValue);
		Assert.InRange(end_date, DateTime.UtcNow.AddDays(2).AddMinutes(-1), DateTime.UtcNow.AddDays(2));

		TimeUtility.save_date_with_key(last_shown_key, DateTime.MinValue);
		bonus_test.bonus_shown();
		Assert.Equal(end_date, TimeUtility.get_date_from_key(end_date_key, DateTime.MinValue));
		Assert.InRange(TimeUtility.get_date_from_key(last_shown_key, DateTime.MinValue), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
	}

	[Fact]
	public void slotomania_has_its_android_bundle_id_on_android_only()
	{
		Assert.Equal("air.com.telrania.slotomania", BonusTestSlotomaniaPromo.BundleIdentifier);
		Platforms.platform = Platform.IPadPlatform;
		Assert.Equal("slotomania", BonusTestSlotomaniaPromo.BundleIdentifier);
	}

	[Fact]
	public void the_toast_keeps_its_icon_without_a_sprite_name_and_waits_its_configured_time_for_no_duration()
	{
		start();
		ToastMessage toast = UnityEngine.Object.FindObjectOfType<ToastMessage>();
		toast.show("Coins!", "icon_coin", 1f);
		toast.show("More coins!");
		Assert.Equal("icon_coin", toast.GetComponent<UISprite>().spriteName);
		Assert.Contains("Toast: More coins!", Output);
		wait(2.8f);
		Assert.DoesNotContain("Toast hidden", Output);
		wait(0.4f);
		Assert.Contains("Toast hidden", Output);
	}

	[Fact]
	public void the_bonus_system_shows_the_heaviest_met_promo_for_its_duration_then_the_next()
	{
		ABService.set_value("Toast.Messages.BoA.Enabled", "true");
		ABService.set_value("Toast.Messages.BoA.Priority.Value", "1");
		ABService.set_value("Toast.Messages.BoA.Duration", "5");
		ABService.set_value("Toast.Messages.Slotomania.Enabled", "true");
		ABService.set_value("Toast.Messages.Slotomania.Priority.Value", "5");
		ABService.set_value("Toast.Messages.Slotomania.Duration", "5");
		start();
		Assert.NotNull(GameObject.Find("SlotomaniaPromo"));
		Assert.Null(GameObject.Find("BOAPromo"));
		Assert.True(PlayerPrefs.HasKey("Ads.SlotomaniaToasterLastShownDate"));

		wait(5.1f);
		Assert.Null(GameObject.Find("SlotomaniaPromo"));
		wait(55f);
		Assert.Null(GameObject.Find("SlotomaniaPromo"));
		Assert.NotNull(GameObject.Find("BOAPromo"));
	}
}
