/*
 * Checks the incentive rewards on a fresh game from the base class: impulse save, impulse spawn,
 * the ad system's granted-reward message, prize reward triggers and the per-platform ad plugin
 * start. Most tests call start() first so the current machine, dialogs and managers exist; the
 * impulse spawn test and the display-text test do not. Each test that subscribes to a static event
 * removes its handler in a finally block, so a failed assertion cannot leave a handler reporting
 * into a later test. Results are read from balances, the reported lists and the printed Output.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Xunit;

public class IncentiveTests : GameTest
{
	/// <summary>
	/// Reads the current machine's premium item registered under the name ImpulseSave; the cast
	/// throws if that item is of another type.
	/// </summary>
	private static ImpulseSavePremiumItem ImpulseSaveItem
	{
		get
		{
			return (ImpulseSavePremiumItem) MachineProxy.CurrentMachine.get_premium_item("ImpulseSave");
		}
	}

	[Fact]
	public void the_impulse_save_reward_is_the_current_machines_item_ids()
	{
		// Before start the default reward is empty; start fills it from the current machine's
		// item.
		Assert.Equal(string.Empty, IncentiveRewardImpulseSave.Instance.DefaultReward);
		start();
		Assert.Equal("ImpulseSave,Classic,SaveAll", IncentiveRewardImpulseSave.Instance.DefaultReward);
	}

	[Fact]
	public void an_impulse_save_reward_sets_the_ids_applies_the_item_and_reports_its_system()
	{
		start();
		List<string> reported = new List<string>();
		Action<string> on_impulse_save = x => reported.Add(x);
		IncentiveRewardImpulseSave.on_impulse_save_event += on_impulse_save;
		try
		{
			// The second call passes only two parts: the item keeps its ids a, b and c, and the
			// event reports a again, as the assertions below show.
			IncentiveRewardImpulseSave.Instance.on_success("a,b,c");
			IncentiveRewardImpulseSave.Instance.on_success("x,y");
		}
		finally
		{
			IncentiveRewardImpulseSave.on_impulse_save_event -= on_impulse_save;
		}
		Assert.Equal(new[] { "a", "a" }, reported);
		Assert.Equal("a,b,c", ImpulseSaveItem.SystemId + "," + ImpulseSaveItem.GroupID + "," + ImpulseSaveItem.ItemID);
		Assert.Contains("Classic: ImpulseSave applied to the board", Output);
	}

	[Fact]
	public void with_no_ad_the_no_ad_dialog_opens_and_its_button_buys_the_item_with_enough_dozer_dollars()
	{
		// The cost is set as an A/B value before start so the game reads it while loading; 3 here
		// matches the dozer dollars added below.
		ABService.set_value("Purchasing.Purchasing.Cost.ImpulseSave", "3");
		start();
		List<string> reported = new List<string>();
		Action<string, string> on_no_ad_dialog = (what, system_id) => reported.Add(what + " " + system_id);
		IncentiveRewardImpulseSave.on_no_ad_dialog_event += on_no_ad_dialog;
		try
		{
			// Failure with no ad opens the no-ad dialog. The first press, with a balance of 0, is
			// reported but buys nothing; the second, after adding exactly the cost of 3, buys the
			// item, and the final balance of 0 shows the 3 was spent.
			IncentiveRewardImpulseSave.Instance.on_failure();
			click("ImpulseSaveNoAdDialog");
			MonoBehaviourSingleton<DozerDollarManager>.Instance.add_dozer_dollars(3, DozerDollarEarnType.Debug);
			click("ImpulseSaveNoAdDialog");
		}
		finally
		{
			IncentiveRewardImpulseSave.on_no_ad_dialog_event -= on_no_ad_dialog;
		}
		Assert.Equal(new[] { "Displayed ImpulseSave", "Pressed ImpulseSave", "Pressed ImpulseSave", "Purchase ImpulseSave" }, reported);
		Assert.Contains("DialogManager: ImpulseSaveNoAdDialog opened", Output);
		Assert.Equal(0, DozerDollars);
	}

	[Fact]
	public void an_impulse_spawn_spawns_a_puzzle_item_or_reports_the_board_and_clears_it_either_way()
	{
		// Runs without start(): the board name is a static value set directly before each call.
		List<string> reported = new List<string>();
		Action<string> on_report = x => reported.Add(x);
		IncentiveRewardImpulseSpawn.on_impulse_spawn_event += on_report;
		IncentiveRewardImpulseSpawn.on_ad_unavailable_event += on_report;
		try
		{
			IncentiveRewardImpulseSpawn.PuzzleBoardName = "PirateShip";
			// Success spawns the next puzzle item and reports the spawn kind; failure reports the
			// board name instead; both clear the name to null.
			IncentiveRewardImpulseSpawn.Instance.on_success(string.Empty);
			Assert.Null(IncentiveRewardImpulseSpawn.PuzzleBoardName);
			IncentiveRewardImpulseSpawn.PuzzleBoardName = "CoinWhale";
			IncentiveRewardImpulseSpawn.Instance.on_failure();
			Assert.Null(IncentiveRewardImpulseSpawn.PuzzleBoardName);
		}
		finally
		{
			IncentiveRewardImpulseSpawn.on_impulse_spawn_event -= on_report;
			IncentiveRewardImpulseSpawn.on_ad_unavailable_event -= on_report;
		}
		Assert.Equal(new[] { "SpawnPuzzlePieceAdPurchased", "CoinWhale" }, reported);
		Assert.Contains("PuzzleManager: next puzzle item spawned (ImpulseSpawn)", Output);
	}

	[Fact]
	public void a_granted_reward_pays_the_current_incentive_once_then_coins()
	{
		start();
		// With an incentive set, the first granted reward pays that incentive instead of the 50
		// coins, so the balance stays 0; the incentive is used up, and the second identical
		// message pays the 50.
		MonoBehaviourSingleton<IncentiveManager>.Instance.set_current_incentive(IncentiveRewardType.ImpulseSpawn);
		GameObject.Find("AdSystem").SendMessage("rewardGranted", "{\"REWARD_AMOUNT\":\"50\",\"PROVIDER_NAME\":\"Tapjoy\"}", SendMessageOptions.RequireReceiver);
		Assert.Contains("PuzzleManager: next puzzle item spawned (ImpulseSpawn)", Output);
		Assert.Equal(0, Coins);
		GameObject.Find("AdSystem").SendMessage("rewardGranted", "{\"REWARD_AMOUNT\":\"50\",\"PROVIDER_NAME\":\"Tapjoy\"}", SendMessageOptions.RequireReceiver);
		Assert.Equal(50, Coins);
	}

	/// <summary>
	/// Adds a trigger and fills its private per-level arrays and id through reflection, as the
	/// scene asset would; the id names the puzzle whose A/B dollar list the payout can use.
	/// </summary>
	private static RewardTrigger add_reward_trigger(GameObject game_object, int[] coins, int[] xp, int[] dozer_dollars, string puzzle_id)
	{
		RewardTrigger reward_trigger = game_object.AddComponent<RewardTrigger>();
		set_member(reward_trigger, "m_coins", coins);
		set_member(reward_trigger, "m_xp", xp);
		set_member(reward_trigger, "m_dozer_dollars", dozer_dollars);
		set_member(reward_trigger, "m_id", puzzle_id);
		return reward_trigger;
	}

	[Fact]
	public void every_enabled_trigger_pays_and_the_first_enabled_one_is_reported()
	{
		start();
		ABService.set_value("Purchasing.Purchasing.Dollars.Puzzle.PirateShip", "2,4");
		GameObject prize = new GameObject("Prize");
		add_reward_trigger(prize, new[] { 100 }, new[] { 100 }, new[] { 100 }, "PirateShip").enabled = false;
		add_reward_trigger(prize, new[] { 1, 5 }, new[] { 0, 7 }, new[] { 1, 2, 3 }, "PirateShip");
		add_reward_trigger(prize, new[] { 10 }, new[] { 0 }, new[] { 0 }, null);
		// At level 1 the enabled triggers add up: coins 5 from the second plus 10 from the third,
		// whose one-entry array gives its last entry; XP 7 plus 0; dozer dollars 4, which matches
		// the puzzle's A/B list "2,4" at index 1 rather than the trigger's own 2. The disabled
		// trigger's 100s pay nothing.
		RewardTrigger.give_reward(prize, 1);
		Assert.Equal(15, Coins);
		Assert.Equal(7, MonoBehaviourSingleton<Progression>.Instance.XP);
		Assert.Equal(4, DozerDollars);

		// Only the first enabled trigger is read here: level 7 is past the end of each array,
		// giving the last entries 5, 7 and 3, the 3 from the trigger's own array. A null object
		// gives null.
		Assert.Equal(new Dictionary<string, int> { { "CoinReward", 5 }, { "XpReward", 7 }, { "DozerDollarReward", 3 } }, RewardTrigger.get_rewards(prize, 7));
		Assert.Equal(new Dictionary<string, string> { { "CoinReward", "1 Coin" }, { "XpReward", "0 XP" }, { "DozerDollarReward", "1 Dozer Dollar" } }, RewardTrigger.get_reward_display_text(prize, 0));
		Assert.Null(RewardTrigger.get_rewards(null, 0));
		Assert.Null(RewardTrigger.get_reward_display_text(null, 0));
	}

	[Fact]
	public void reward_texts_are_plural_but_for_one_and_empty_for_a_negative_amount()
	{
		GameObject prize = new GameObject("Prize");
		// Level 0 shows that 0 takes the plural, "0 Coins" and "0 Dozer Dollars", and XP never
		// takes an s; level 2 shows that -1 gives empty texts.
		add_reward_trigger(prize, new[] { 0, 5, -1 }, new[] { 5, 5, -1 }, new[] { 0, 2, -1 }, null);
		Assert.Equal(new[] { "0 Coins", "5 XP", "0 Dozer Dollars" }, RewardTrigger.get_reward_display_text(prize, 0).Values);
		Assert.Equal(new[] { "5 Coins", "5 XP", "2 Dozer Dollars" }, RewardTrigger.get_reward_display_text(prize, 1).Values);
		Assert.Equal(new[] { string.Empty, string.Empty, string.Empty }, RewardTrigger.get_reward_display_text(prize, 2).Values);
	}

	[Theory]
	[InlineData(Platform.AndroidPlatform, true, true)]
	[InlineData(Platform.IPhonePlatform, false, true)]
	[InlineData(Platform.IPadPlatform, false, true)]
	[InlineData(Platform.IPhonePlatform, true, false)]
	[InlineData(Platform.IPadPlatform, true, false)]
	[InlineData(Platform.OtherPlatform, false, false)]
	public void the_start_starts_the_platforms_free_ad_system_plugin_and_the_starter_destroys_itself(Platform platform, bool is_pro, bool ad_system_started)
	{
		// Only Android, or an iPhone or iPad build that is not pro, starts the ad system; pro iOS
		// builds and OtherPlatform do not. In every case the starter object is gone after start.
		Platforms.platform = platform;
		CoinDozerPlatforms.IsPro = is_pro;
		start();
		Assert.Null(UnityEngine.Object.FindObjectOfType<PerPlatformPluginStarter>());
		Assert.Equal(ad_system_started, GameObject.Find(AdSystem.AD_SYSTEM_MANAGER_NAME) != null);
	}
}
