/*
 * Checks the shop packs: the named values start publishes for amounts and prices, purchases
 * through the test store and the dozer dollar balance rules. A/B values are set before start()
 * because the packs read them while loading; afterwards each test finds a pack component by type
 * and calls it directly. The store begins unpaid, so a purchase awards nothing unless
 * pay_next_purchase first names an id the pack offers.
 */
using UnityEngine;
using Xunit;

public class ShopTests : GameTest
{
	private static object named_value(string name)
	{
		object named_value = NamedValueRegistry.Root.find(name);
		// An int value comes back boxed and anything else goes through the string kind, so
		// Assert.Equal can compare against an int or a string literal.
		return named_value is NamedValueInt ? ((NamedValueInt) named_value).Value : (object) ((NamedValueString) named_value).Value;
	}

	[Fact]
	public void the_start_publishes_the_pack_amounts_and_no_price_until_the_store_knows_the_offer()
	{
		ABService.set_value("Purchasing.Shop.PrimaryCurrencyTier4Sale.Value", "9000");
		start();
		// Tier 1 publishes 0 with no A/B value, the sale tier takes the 9000 set before start, and
		// the tier 3 price stays empty while the store has no offer.
		Assert.Equal(0, named_value("Shop.PrimaryCurrency.Tier1.Value"));
		Assert.Equal(9000, named_value("Shop.PrimaryCurrency.Tier4.SaleValue"));
		Assert.Equal(30, named_value("Shop.PremiumCurrency.Tier2.Value"));
		Assert.Equal(string.Empty, named_value("Shop.PremiumCurrency.Tier3.Price"));

		ShopProductCurrencyBase product = Object.FindObjectOfType<ShopProductPremiumCurrencyThree>();
		// An offer alone is not enough: the price appears only after the purchase manager is
		// initialized and the product refreshes its named values.
		AppStore.add_offer("currency.dozerdollar.variant.three", "$9.99");
		set_member(IAPManager.Instance, "Initialized", false);
		product.refresh_named_values();
		Assert.Equal(string.Empty, named_value("Shop.PremiumCurrency.Tier3.Price"));

		set_member(IAPManager.Instance, "Initialized", true);
		product.refresh_named_values();
		Assert.Equal("$9.99", named_value("Shop.PremiumCurrency.Tier3.Price"));
	}

	[Fact]
	public void a_coin_pack_offers_both_its_ids_and_awards_only_what_the_store_completes()
	{
		ABService.set_value("Purchasing.Shop.PrimaryCurrencyTier1.Value", "1000");
		ABService.set_value("Purchasing.Shop.PrimaryCurrencyTier1Sale.Value", "1500");
		start();
		ShopProductCurrencyBase product = Object.FindObjectOfType<ShopProductPrimaryCurrencyOne>();
		// The first attempt offers both the regular and sale ids, and the unpaid store completes
		// neither. Paying the regular id then awards 1000 and paying the sale id awards 1500, so
		// 1000 + 1500 = 2500.
		product.on_attempt_purchase();
		Assert.Contains("AppStore: purchase of currency.coin.variant.one or currency.coin.sale.one\nAppStore: unpaid", Output);
		Assert.Equal(0, Coins);

		AppStore.pay_next_purchase("currency.coin.variant.one");
		product.on_attempt_purchase();
		Assert.Equal(1000, Coins);
		AppStore.pay_next_purchase("currency.coin.sale.one");
		product.on_attempt_purchase();
		Assert.Equal(2500, Coins);
	}

	[Fact]
	public void with_price_testing_on_a_tier_with_no_product_id_has_no_price_and_the_start_goes_on()
	{
		// With price testing on, product ids come from A/B values; tier 1 has none, so its price
		// is empty, and the debug menu still appears, showing start finished.
		ABService.set_value("Purchasing.Shop.PriceABTestingEnabled", "true");
		ABService.set_value("Purchasing.Shop.PrimaryCurrencyTier2.ProductId", "coins.two");
		ABService.set_value("Purchasing.Shop.PrimaryCurrencyTier2Sale.ProductId", "coins.two.sale");
		ABService.set_value("Purchasing.Shop.PrimaryCurrencyTier2Sale.Value", "2500");
		start();
		Assert.Equal(string.Empty, named_value("Shop.PrimaryCurrency.Tier1.Price"));
		Assert.NotNull(PopupList);

		// Paying tier 2's sale id awards the tier's sale value of 2500.
		AppStore.pay_next_purchase("coins.two.sale");
		Object.FindObjectOfType<ShopProductPrimaryCurrencyTwo>().on_attempt_purchase();
		Assert.Equal(2500, Coins);
	}

	[Fact]
	public void a_dozer_dollar_pack_adds_its_value_in_dozer_dollars()
	{
		start();
		// The premium tier two pack pays 30 dozer dollars, the value start publishes for it, and
		// no coins.
		AppStore.pay_next_purchase("currency.dozerdollar.variant.two");
		Object.FindObjectOfType<ShopProductPremiumCurrencyTwo>().on_attempt_purchase();
		Assert.Equal(30, DozerDollars);
		Assert.Equal(0, Coins);
	}

	[Fact]
	public void spending_more_dozer_dollars_than_the_balance_is_refused()
	{
		DozerDollarManager dozer_dollar_manager = MonoBehaviourSingleton<DozerDollarManager>.Instance;
		dozer_dollar_manager.add_dozer_dollars(5, DozerDollarEarnType.Debug);
		// A spend above the balance returns false and leaves 5; spending exactly the balance
		// succeeds and leaves 0.
		Assert.False(dozer_dollar_manager.spend_dozer_dollars(6, DozerDollarSpendType.Debug));
		Assert.Equal(5, DozerDollars);
		Assert.True(dozer_dollar_manager.spend_dozer_dollars(5, DozerDollarSpendType.Debug));
		Assert.Equal(0, DozerDollars);
	}

	[Fact]
	public void removing_ads_turns_banners_and_interstitials_off()
	{
		start();
		AdSystem.show_banner();
		// Buying remove-ads from the debug menu hides a banner already shown, saves 1 under its
		// key and makes a later interstitial print nothing.
		pick("[IAP]", "Purchase Remove Ads");
		Assert.False(AdSystem.BannerVisible);
		Assert.Equal(1, PlayerPrefs.GetInt(IAPOfferActionRemoveAds.REMOVE_ADS_SAVE_KEY));
		AdSystem.show_interstitial("IdleInterstitial");
		Assert.DoesNotContain("IdleInterstitial", Output);
	}
}
