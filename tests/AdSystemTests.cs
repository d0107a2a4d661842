using UnityEngine;
using System.Collections;
using Xunit;

public class AdSystemTests : GameTest
{
	private static void fill_playhaven_ids()
	{
		set_member(AppIDs.Instance, "m_playhaven_id", "ID");
		set_member(AppIDs.Instance, "m_playhaven_secret", "SECRET");
	}

	[Fact]
	public void with_the_ids_filled_the_idle_interstitial_shows_through_playhaven()
	{
		fill_playhaven_ids();
		start();
		pick("[PLUGINS]", "Idle Interstitial");
		Assert.Contains("GCPlayHavenInterstitial: init(SECRET, ID)\n", Output);
		Assert.Contains("AdSystemCore: interstitial IdleInterstitial displayed by PlayHaven\nAdSystemCore: interstitial IdleInterstitial dismissed by PlayHaven", Output);
		Assert.False(AdSystem.IsBusy);
		Assert.False(AdSystem.is_interstitial_active());
	}

	[Fact]
	public void with_the_ids_empty_the_interstitial_request_shows_nothing()
	{
		start();
		pick("[PLUGINS]", "Idle Interstitial");
		Assert.DoesNotContain("init(", Output);
		Assert.Contains("GCPlayHavenInterstitial: not initialized, IdleInterstitial not shown", Output);
		Assert.DoesNotContain("displayed", Output);
	}

	[Fact]
	public void the_banner_items_change_the_banner_state()
	{
		start();
		pick("[PLUGINS]", "Show Banner");
		Assert.True(AdSystem.BannerVisible);
		PopupList.selection = "Hide Banner";
		Assert.False(AdSystem.BannerVisible);
		PopupList.selection = "Next Banner";
		Assert.Contains("AdSystemCore: banner from PlayHaven", Output);
	}

	[Fact]
	public void a_coin_video_fails_for_want_of_an_incentivized_sdk_and_free_coins_are_paid()
	{
		start();
		pick("[PLUGINS]", "Show Video (coins)");
		Assert.Contains("AdSystemCore: no incentivized ad for FreeCoins\nToast: No video available", Output);
		Assert.False(AdSystem.IsBusy);

		pick("[BACK]", "[TREASURE]", "Award Free Coins (50)");
		Assert.Equal(50, Coins);
	}

	[Fact]
	public void a_busy_check_claims_the_flag_until_an_ad_shows_or_the_timeout()
	{
		start();
		Assert.False(AdSystem.ad_system_is_busy());
		Assert.True(AdSystem.ad_system_is_busy());
		GameObject.Find("AdSystem").SendMessage("interstitialDisplayed", "{\"PROVIDER_NAME\":\"PlayHaven\",\"PLACEMENT_ALIAS\":\"Idle\"}", SendMessageOptions.RequireReceiver);
		Assert.False(AdSystem.IsBusy);

		Assert.False(AdSystem.ad_system_is_busy());
		GameObject.Find("AdSystem").SendMessage("interstitialFailed", "{\"PROVIDER_NAME\":\"PlayHaven\",\"PLACEMENT_ALIAS\":\"Idle\"}", SendMessageOptions.RequireReceiver);
		Assert.False(AdSystem.IsBusy);

		Assert.False(AdSystem.ad_system_is_busy());
		wait(3.5f);
		Assert.True(AdSystem.IsBusy);
		wait(1f);
		Assert.False(AdSystem.IsBusy);
	}

	[Fact]
	public void disabled_interstitials_nest_and_extra_enables_do_not_go_below_zero()
	{
		start();
		AdSystem.enable_interstitials();
		AdSystem.disable_interstitials();
		AdSystem.disable_interstitials();
		AdSystem.enable_interstitials();
		AdSystem.show_interstitial("IdleInterstitial");
		Assert.DoesNotContain("IdleInterstitial", Output);

		AdSystem.enable_interstitials();
		AdSystem.show_interstitial("IdleInterstitial");
		Assert.Contains("IdleInterstitial not shown", Output);
	}

	[Fact]
	public void a_negative_busy_timeout_is_ignored()
	{
		AdSystem.AdSystemBusyTimeout = 2f;
		AdSystem.AdSystemBusyTimeout = -1f;
		Assert.Equal(2f, AdSystem.AdSystemBusyTimeout);
		AdSystem.AdSystemBusyTimeout = 4f;
	}

	[Fact]
	public void a_banner_position_reaches_the_core_on_the_next_enable()
	{
		start();
		AdSystem.set_banner_position(AdSystemBannerPosition.Bottom);
		Assert.Equal(AdSystemBannerPosition.Top, AdSystem.BannerPosition);
		Assert.True(AdSystem.enable_banner("MainBanner"));
		Assert.Equal(AdSystemBannerPosition.Bottom, AdSystem.BannerPosition);
	}

	[Fact]
	public void playhaven_initializes_outside_the_editor_with_both_ids_and_shuts_down_only_after()
	{
		PlayHavenAdapter adapter = new PlayHavenAdapter();
		adapter.shutdown();
		adapter.initialize("AdSystem");
		set_member(AppIDs.Instance, "m_playhaven_id", "ID");
		adapter.initialize("AdSystem");
		set_member(AppIDs.Instance, "m_playhaven_secret", "SECRET");
		Application.isEditor = true;
		adapter.initialize("AdSystem");
		Assert.DoesNotContain("init(", Output);
		Assert.DoesNotContain("stop", Output);

		Application.isEditor = false;
		adapter.initialize("AdSystem");
		adapter.shutdown();
		Assert.EndsWith("GCPlayHavenInterstitial: init(SECRET, ID)\nGCPlayHavenInterstitial: stop\nGCPlayHavenInterstitial: destroy\n", Output);
	}

	[Fact]
	public void a_platform_interstitial_gets_its_placement_as_provider_id()
	{
		Hashtable placed = new Hashtable { { "GC_PLACEMENT_ID", "Idle" } };
		Hashtable unplaced = new Hashtable();
		new PlayHavenAdapter().create_platform_interstitial(placed);
		new PlayHavenAdapter().create_platform_interstitial(unplaced);
		Assert.Equal("Idle", placed["GC_PROVIDER_ID"]);
		Assert.True(unplaced.ContainsKey("GC_PROVIDER_ID"));
		Assert.Null(unplaced["GC_PROVIDER_ID"]);
	}

	[Fact]
	public void the_config_asset_lists_playhaven_with_a_90_second_banner_cycle()
	{
		Assert.Equal(90, AdSystemConfig.BannerCycleRefreshFrequency);
		Assert.IsType<PlayHavenAdapter>(Assert.Single(AdSystemConfig.AdSDKs));
	}

	[Fact]
	public void a_granted_reward_message_raises_the_reward_event()
	{
		string provider = null;
		int amount = 0;
		AdSystemCore.RewardGrantedAction on_granted = (granted_provider, granted_amount) => { provider = granted_provider; amount = granted_amount; };
		AdSystem.OnRewardGrantedEvent += on_granted;
		try
		{
			new GameObject("AdSystem").AddComponent<AdSystem>();
			GameObject.Find("AdSystem").SendMessage("rewardGranted", "{\"REWARD_AMOUNT\":\"50\",\"PROVIDER_NAME\":\"Tapjoy\"}", SendMessageOptions.RequireReceiver);
		}
		finally
		{
			AdSystem.OnRewardGrantedEvent -= on_granted;
		}
		Assert.Equal("Tapjoy", provider);
		Assert.Equal(50, amount);
	}
}
