/*
 * Drives the debug menu as a player would after start(): opening it, going into submenus and back,
 * and checking that an item of each kind reaches its system, either by the line that system prints
 * or by the balances. Menu paths are lists of labels, each asserted present before it is selected.
 */
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
	/// <summary>
	/// The top-level items in order; the empty entry sits between the A/B tests item and back.
	/// </summary>
	private static readonly string[] MAIN_MENU = { "[RESOURCES]", "[EFFECTS]", "[PRIZE]", "[PUZZLE]", "[TREASURE]", "[GIFTS]", "[UI]", "[MINIGAMES]", "[IAP]", "[PLUGINS]", "[GIFT / MYSTERY]", "[SETTINGS]", "[AB TESTS]", "", "[BACK]" };

	[Fact]
	public void the_start_opens_the_debug_menu_whose_resources_item_adds_coins()
	{
		start();
		// With no items, pick only taps the menu open.
		pick();
		Assert.True(PopupList.isOpen);
		Assert.Equal(MAIN_MENU, PopupList.items);

		pick("[RESOURCES]", "+100 Coin");
		Assert.Equal(100, Coins);

		// Back from a submenu returns to this top-level list.
		PopupList.selection = "[BACK]";
		Assert.Equal(MAIN_MENU, PopupList.items);
	}

	[Fact]
	public void back_returns_one_level_and_closes_the_list_from_the_main_menu()
	{
		start();
		pick("[SETTINGS]", "Quality...");
		Assert.Contains("Quality: Good", PopupList.items);

		// Back steps up from the quality list to settings, then to the top level, and from there
		// closes the list.
		PopupList.selection = "[BACK]";
		Assert.Contains("Toggle FPS Counter", PopupList.items);
		PopupList.selection = "[BACK]";
		Assert.Equal(MAIN_MENU, PopupList.items);
		PopupList.selection = "[BACK]";
		Assert.False(PopupList.isOpen);
	}

	/// <summary>
	/// One item of each kind of action reaches the system its line calls.
	/// </summary>
	[Theory]
	[InlineData("[RESOURCES]|Toggle Machines Unlocked", "MachineSelectButton: machines unlocked")]
	[InlineData("[RESOURCES]|[Coin Dropping]|Enable intelligent auto coin drop", "Classic: auto coin drop Intelligent")]
	[InlineData("[EFFECTS]|Reset Field", "Spawner: board reset")]
	[InlineData("[EFFECTS]|Earthquake", "EarthquakeSystem: the board shakes")]
	[InlineData("[EFFECTS]|Dozer Dollar Coin", "CoinConverter: a random coin becomes a Dollar DozerDollar coin")]
	[InlineData("[PRIZE]|[Pirate Prize]|[Treasure]|Silver Chest", "CollectionsManager: prize 1 of Chest spawned")]
	[InlineData("[PUZZLE]|Spawn Puzzle Item", "PuzzleManager: next puzzle item spawned (Cheat)")]
	[InlineData("[GIFTS]|+10 Gift Coins", "GiftManager: +10 FriendCoin received")]
	[InlineData("[UI]|Draw Internal Banner", "InternalBanner: showing BannerAtlas1")]
	[InlineData("[UI]|New Prize Line Dialog", "CollectionsManagerUI: new prize line dialog for Bunnies")]
	[InlineData("[MINIGAMES]|[Slots]|[Slot Winnings]|Award Slots GiantCoin", "MiniGameManager: the next 1 SlotMachine play wins GiantCoin")]
	[InlineData("[PLUGINS]|Show OfferWall", "OfferWallManagerCoinDozer: offer wall shown")]
	[InlineData("[PLUGINS]|Show Video (DD)", "Toast: No video available")]
	[InlineData("[GIFT / MYSTERY]|[Mystery Box]", "Status: unlocks at level 0, 3 a day")]
	[InlineData("[SETTINGS]|Toggle FPS Counter", "FpsTracker: tracking on")]
	[InlineData("[SETTINGS]|Quality...|Quality: Beautiful", "QualitySettings: level 4")]
	[InlineData("[AB TESTS]|Bonus System: Version 2", "BonusSystem: version 2")]
	[InlineData("[AB TESTS]|Log Leanplum Variables", "Toast.GlobalToastCooldown = 60")]
	public void a_menu_item_reaches_its_system(string path, string expected_output)
	{
		start();
		// The path's labels are separated by '|' and picked in turn; the expected line only has to
		// appear somewhere in the output.
		pick(path.Split('|'));
		Assert.Contains(expected_output, Output);
	}

	[Fact]
	public void the_resource_items_change_the_balances()
	{
		start();
		// Several items picked in one call stay in the resources list.
		pick("[RESOURCES]", "+50 Dozer $", "+100 XP");
		Assert.Equal(50, DozerDollars);
		Assert.Equal(100, MonoBehaviourSingleton<Progression>.Instance.XP);

		// The force item sets the 50 dozer dollars back to 0.
		PopupList.selection = "Force 0 Dozer $";
		Assert.Equal(0, DozerDollars);
	}
}
