using Xunit;

public class ABVariablesTests : GameTest
{
	[Fact]
	public void with_no_values_the_defaults_and_fallbacks_hold()
	{
		Assert.Equal(0, ABVariables.get_int("Regen.RegenLimitBase"));
		Assert.Equal(60, ABVariables.get_int("GlobalToastCooldown"));
		Assert.Equal(7f, ABVariables.get_float("Regen.RegenLimitBase", 7f));
		Assert.True(ABVariables.get_bool("InterstitialValues.IdleInterstitial.GlobalCoolDownEnabled", true));
		Assert.Same(ABVariables.INTERSTITIAL_IDLE_COOLDOWN, ABVariables.find("InterstitialValues.IdleInterstitial.Cooldown"));
		Assert.Same(ABVariables.DAILY_GIFT_WEIGHTS_PREMIUM_CURRENCY, ABVariables.find("DailyGift.Weights.PremiumCurrency"));
		Assert.Equal(2880f, ABVariables.CROSS_PROMO_TOAST_COOLDOWN);
	}

	[Fact]
	public void service_values_are_parsed_by_the_variable_type()
	{
		ABService.set_value("CrowdControl.Impulse.Save.SystemType", "Dozer Dollar");
		ABService.set_value("Purchasing.Purchasing.Cost.SlotSpins.Tier1", "3");
		ABService.set_value("Purchasing.Purchasing.Cost.SlotSpins.Tier2", "8");
		Assert.True(ABVariables.IsImpulseSaveEnabled);
		Assert.Equal(8, ABVariables.get_slot_spin_cost("SlotSpinsTier2"));
		Assert.Equal(3, ABVariables.get_slot_spin_cost("SlotSpinsTier9"));

		ABService.set_value("CrowdControl.Impulse.Save.SystemType", "dozer\tdollar");
		Assert.False(ABVariables.IsImpulseSaveEnabled);
	}

	[Fact]
	public void the_cross_promo_url_takes_the_escaped_advertiser_id_or_drops_it()
	{
		string advertiser_id = DeviceUtilities.AdvertiserID;
		try
		{
			DeviceUtilities.AdvertiserID = "a+b/c";
			Assert.Contains("&advertising_id=a%2Bb%2Fc&", ABVariables.get_cross_promo_url("Slotomania"));

			DeviceUtilities.AdvertiserID = null;
			string url = ABVariables.get_cross_promo_url("Slotomania");
			Assert.DoesNotContain("advertising_id", url);
			Assert.EndsWith("src=network&af_cpi=3.5", url);
			Assert.Contains("ERROR: ABVariables: could not insert ADVERTISER_ID into the Slotomania URL", Output);
		}
		finally
		{
			DeviceUtilities.AdvertiserID = advertiser_id;
		}
		Assert.Equal("https://play.google.com/store/apps/details?id=com.dalratec.bbh", ABVariables.get_cross_promo_url("BoA"));
		Assert.Null(ABVariables.get_cross_promo_url("GummyDrop"));
	}

	[Fact]
	public void the_toast_getters_read_the_app_keys_own_variables()
	{
		ABService.set_value("Toast.Messages.BoA.Enabled", "true");
		ABService.set_value("Toast.Messages.BoA.Priority.Value", "4");
		ABService.set_value("Toast.Messages.BoA.Duration", "5.5");
		ABService.set_value("Toast.Messages.PrizeClaw2.Level.Min", "12");
		ABService.set_value("Toast.Messages.PrizeClaw2.TotalDays.Max", "3");

		Assert.True(ABVariables.get_toast_enabled("BoA"));
		Assert.Equal(4, ABVariables.get_toast_priority_value("BoA"));
		Assert.Equal(5.5f, ABVariables.get_toast_duration("BoA"));
		Assert.Equal(0, ABVariables.get_toast_min_level("BoA"));
		Assert.False(ABVariables.get_toast_enabled("PrizeClawTwo"));
		Assert.Equal(12, ABVariables.get_toast_min_level("PrizeClawTwo"));
		Assert.Equal(3, ABVariables.get_toast_total_days("PrizeClawTwo"));
		Assert.False(ABVariables.get_toast_enabled("GummyDrop"));
		Assert.Equal(0f, ABVariables.get_toast_duration("GummyDrop"));
	}

	[Fact]
	public void shop_values_are_the_defaults_until_shop_prices_are_enabled()
	{
		ABService.set_value("Purchasing.Shop.PrimaryCurrencyTier1.Value", "500");
		ABService.set_value("Purchasing.Shop.PremiumCurrencyTier2.Value", "45");
		ABService.set_value("Purchasing.Shop.PrimaryCurrencyTier3Sale.ProductId", "coins.sale.three");
		Assert.Equal("currency.coin.sale.three", ABVariables.get_shop_value_string("PrimaryCurrency", "Tier3", "SaleProductID"));
		Assert.Equal(30, ABVariables.get_shop_value_int("PremiumCurrency", "Tier2", "Value"));
		Assert.Equal(200, ABVariables.get_shop_value_int("PremiumCurrency", "Tier3", "SaleValue"));
		Assert.Equal(500, ABVariables.get_shop_value_int("PrimaryCurrency", "Tier1", "Value"));

		ABService.set_value("Purchasing.Shop.PriceABTestingEnabled", "true");
		Assert.Equal("coins.sale.three", ABVariables.get_shop_value_string("PrimaryCurrency", "Tier3", "SaleProductID"));
		Assert.Equal(45, ABVariables.get_shop_value_int("PremiumCurrency", "Tier2", "Value"));
		Assert.Null(ABVariables.get_shop_value_string("PremiumCurrency", "Tier1", "ProductID"));
	}

	[Fact]
	public void a_puzzle_earns_its_table_and_a_puzzle_with_no_table_earns_nothing()
	{
		Assert.Equal(new int[] { 0 }, ABVariables.get_puzzle_dozer_dollar_earnings("PirateShip"));
		ABService.set_value("Purchasing.Purchasing.Dollars.Puzzle.PirateShip", "1, 2,3");
		Assert.Equal(new int[] { 1, 2, 3 }, ABVariables.get_puzzle_dozer_dollar_earnings("PirateShip"));
		Assert.Equal(new int[] { 0 }, ABVariables.get_puzzle_dozer_dollar_earnings("NoSuchPuzzle"));
	}
}
