using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/*
Uses a UIMultiPopupList to create a dynamic menu hierarchy to allow easy debugging of many game features.
*/

/*
 * Class Name: DebugMenu
 * Purpose: Allows developers to use enums and delegate functions to more efficiently
 *          debug the game on Android and iOS devices. 
 * Parental Heirarchy: General/DebugMenu
 * Notes: This menu will only be enabled in debug builds, on all platforms.
 */
public class DebugMenu : MonoBehaviourSingleton<DebugMenu> 
{
    // Initialized in Scene
    [SerializeField]
    private UIMultiPopupList m_popup_list = null;

    // Dictionary that holds names of functions, paired to their references.
    private Dictionary<string, Action> m_function_dictionary = null;

    // Stack that allows menu navigation to a pseudo previous menu
    private Stack m_table_stack = new Stack();

    /// <summary>
    /// Every menu gets this key from set_menu, and it is wired to navigate_back.
    /// </summary>
    private const string BACK_SELECTION = "[BACK]";     // Special menu item to indicate that the user
                                                        // would like to navigate to the previous menu.
    private string m_default_selection = string.Empty;  // Item that will be invoked when the debug menu
                                                        // is first opened.

    private bool m_first_selection_change = true;       // Stores if this menu has been opened. 

    // Initialized in init()
    private BonusSystem m_bonus_system = null;
    private PuzzleManager m_puzzle_manager = null;
    private CollectionsManager m_collections_manager = null;
    private ShakeSystem m_shake_system = null;
    private EarthquakeSystem m_earthquake_system = null;
    private BonusItemSlideInButtonsManager m_bonus_item_slide_in_buttons = null;
    private Spawner m_spawner = null;

    // Initialized after scene loads; All in scene. No prefab references.
    private ProductSaleManager m_product_sale_manager = null;
    private AdSystemCoinDozer m_ad_system = null;
    private MiniGameManager m_mini_game_manager = null;

    /*
     * Method: validity_checks
     * Params: none
     * Returns: void
     * Responsibilities: Used to verify if GUIDs have been set and that the menu dictionary has been configured.
     */
    [System.Diagnostics.Conditional("UNITY_EDITOR")]
    private void validity_checks()
    {
        if (m_popup_list == null)
        {
            Debug.LogError("m_popup_list is null!", this);
        }

        // Checks run only in editor builds, because the Conditional attribute removes every call
        // to this method elsewhere.
        if (m_function_dictionary == null || m_function_dictionary.Count <= 0)
        {
            Debug.LogError("m_function_dictionary has not been set up!", this);
        }
    }

    /*
     * Method: init
     * Params: None
     * Returns: void
     * Responsibilities: Initialize this debug menu after the game has rendered. This menu
     *                   will only be active in debug builds.
     */
    public void init(BonusSystem bonus_system, 
                     PuzzleManager puzzle_manager,
                     CollectionsManager collections_manager,
                     ShakeSystem shake_system, 
                     EarthquakeSystem earthquake_system, 
                     BonusItemSlideInButtonsManager bonus_item_slide_in_buttons,
                     Spawner spawner)
    {
        // Outside debug builds the object is deactivated and none of the system references are
        // stored, so no menu can act on them.
        if (Debug.isDebugBuild)
        {
            gameObject.SetActive(true);
            // The main menu is built before the references below are stored. This works because
            // the actions only read those fields when they are invoked, not when the menu is
            // built.
            set_main_menu();

            m_bonus_system = bonus_system;
            m_puzzle_manager = puzzle_manager;
            m_collections_manager = collections_manager;
            m_shake_system = shake_system;
            m_earthquake_system = earthquake_system;
            m_bonus_item_slide_in_buttons = bonus_item_slide_in_buttons;
            m_spawner = spawner;

            // The instance is set here as well as in Awake, so it is in place even if Awake has
            // not yet run.
            MonoBehaviourSingleton<DebugMenu>.Instance = this;
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    /*
     * Method: set_product_sale_manager
     * Params: ProductSaleManager product_sale_manager
     * Returns: void
     * Responsibilities: Sets the product sale manager. This is necessary because the product
     *          sale manager is created at a different point in the scene load process
     *          (it talks with Urban Airship so we want it to have all the possible data when it's constructed).
     * Notes: To avoid having to lock this member variable, this reference needs to be set
     *        before any debug menu opening is possible.
     */
    public void set_product_sale_manager(ProductSaleManager product_sale_manager)
    {
        // Until this is set, any menu item that reaches the sale manager would hit a null
        // reference.
        m_product_sale_manager = product_sale_manager;
    }

    /*
     * Method: set_ad_system
     * Params: Ad_System ad_system
     * Returns: void
     * Responsibilities: Sets the ad system. This is necessary because the ad system
     *          is created at a different point in the scene load process (it talks with 
     *          multiple ad networks so we want it to have all the possible data when it's constructed).
     * Notes: To avoid having to lock this member variable, this reference needs to be set
     *        before any debug menu opening is possible.
     */
    public void set_ad_system(AdSystemCoinDozer ad_system)
    {
        // The ad entries in the plugins menu and the video helpers read this field. Until it is
        // set, picking them throws a NullReferenceException.
        m_ad_system = ad_system;
    }

    /*
     * Method: set_mini_game_manager
     * Params: MiniGameManager mini_game_manager
     * Returns: void
     * Responsibilities: Sets the mini game manager. This is necessary because the mini game system
     *                   relies on the gameboard already existing.
     * Notes: To avoid having to lock this member variable, this reference needs to be set
     *        before any debug menu opening is possible.
     */
    public void set_mini_game_manager(MiniGameManager mini_game_manager)
    {
        // The mini-game menus call through this field without a null check, so it must be set
        // before they are used.
        m_mini_game_manager = mini_game_manager;
    }

    /*
     * Method: set_main_menu
     * Params: none
     * Returns: void
     * Responsibilities: Sets the functions dictionary to a list of options available on the main menu.
     *         Raises the main menu.
     */
    public void set_main_menu()
    {
        Dictionary<string, Action> main_menu_dictionary = new Dictionary<string, Action>();
        main_menu_dictionary.Add("[RESOURCES]", resources_menu);
        main_menu_dictionary.Add("[EFFECTS]", effects_menu);
        main_menu_dictionary.Add("[PRIZE]", prize_menu);
        main_menu_dictionary.Add("[PUZZLE]", puzzle_menu);
        main_menu_dictionary.Add("[TREASURE]", treasure_menu);
        main_menu_dictionary.Add("[GIFTS]", gifts_menu);
        main_menu_dictionary.Add("[UI]", ui_menu);
        main_menu_dictionary.Add("[MINIGAMES]", mini_game_menu);
        main_menu_dictionary.Add("[IAP]", iap_menu);
        main_menu_dictionary.Add("[PLUGINS]", plugins_menu);
        main_menu_dictionary.Add("[GIFT / MYSTERY]", daily_gift_mystery_box_menu);
        main_menu_dictionary.Add("[SETTINGS]", settings_menu);
        main_menu_dictionary.Add("[AB TESTS]", ab_test_menu);

        set_menu(main_menu_dictionary);
    }

    /*
     * Method: OnSelectionChange
     * Params: string selected_item_name - name of the item selected in the popup list.
     * Returns: void
     * Responsibilities: Ignores the default first selection but invokes an action for all other selections.
     * Notes: The default selection is whatever is stored as m_default_selection. If the method doesn't contain 
     *        a function or an action, it will still be selected in the popup list, but nothing will happen.
     */
    public void OnSelectionChange(string selected_item_name)
    {
        // The first selection change is swallowed and only resets the list to the default item, so
        // an event raised while the list is first set up never runs an action.
        if (m_first_selection_change)
        {
            m_first_selection_change = false;
            m_popup_list.selection = m_default_selection;
        }
        else
        {
            // Keys mapped to a null action, such as the default item, are still shown and
            // selectable but do nothing.
            if (m_function_dictionary.ContainsKey(selected_item_name) && m_function_dictionary[selected_item_name] != null)
            {
                m_function_dictionary[selected_item_name].Invoke();
            }

            // The selection is put back to the default after every pick, so the same item can be
            // picked again. That reset may itself raise a change for the default key, which
            // set_menu maps to a null action, so it runs nothing.
            m_popup_list.selection = m_default_selection;
        }
    }

    /*
     * Method: navigate_back
     * Params: none
     * Returns: void
     * Responsibilities: Navigates back one level in the debug menu heirarchy as described by the table stack.
     *                   This is triggered when the [BACK] item is selected.
     */
    private void navigate_back()
    {
        // Close comes before the menu is swapped so the popup redraws from its new items when it
        // is opened again.
        close_menu();

        // From the main menu the stack is empty, so back only closes the list and leaves the main
        // menu set for the next open.
        if (m_table_stack.Count > 0)
        {
            Dictionary<string, Action> function_dictionary = m_table_stack.Pop() as Dictionary<string, Action>;
            // The stack is untyped, so anything that is not a function dictionary is popped and
            // dropped without reopening the menu.
            if (function_dictionary != null)
            {
                set_menu(function_dictionary);
                open_menu();
            }
        }
    }

    /*
     * Method: open_menu
     * Params: Dictionary<string, Action> function_dictionary
     * Returns: void
     * Responsibilities: Pops open a new menu representing the passed dictionary keys as menu items.
     *                   Keys have an arbitrary matching action delegate that will be called when
     *                   they are selected. 
     */
    private void open_menu(Dictionary<string, Action> function_dictionary)
    {
        // The current list is closed before the new items are loaded, then reopened below with
        // them.
        close_menu();

        // The menu being left is pushed before it is replaced, and navigate_back pops it again.
        // Every submenu must go through this overload, or back would skip a level.
        m_table_stack.Push(m_function_dictionary);
        
        set_menu(function_dictionary);
        open_menu();
    }

    /*
     * Method: set_menu
     * Params: Dictionary<string, Action> function_dictionary
     * Returns: void
     * Responsibilities: Sets the current menu to one described by the passed function dictionary.
     * Notes: Opened menus always have a Back option and a Default option. 
     */
    private void set_menu(Dictionary<string, Action> function_dictionary)
    {
        // The passed dictionary becomes the live menu and is changed in place. The default and
        // back keys are added to it, so a dictionary pushed on the stack keeps those keys when it
        // is shown again.
        m_function_dictionary = function_dictionary;

        // The ContainsKey guards matter because a dictionary popped back off the stack already
        // holds both special keys, and Dictionary.Add throws on a duplicate key.
        if (!m_function_dictionary.ContainsKey(m_default_selection))
        {
            function_dictionary.Add(m_default_selection, null);
        }

        if (!m_function_dictionary.ContainsKey(BACK_SELECTION))
        {
            function_dictionary.Add(BACK_SELECTION, navigate_back);
        }

        // set up the popup list
        m_popup_list.items.Clear();

        foreach (string key in function_dictionary.Keys)
        {
            m_popup_list.items.Add(key);
        }

        // set the popup list to an initial state
        m_popup_list.selection = m_default_selection;
    }

    /*
     * Method: open_menu
     * Params: none
     * Returns: void
     * Responsibilities: Tells the popup_list to open to the last opened menu.
     */
    private void open_menu()
    {
        m_popup_list.Open();
    }

    /*
     * Method: close_menu
     * Params: none
     * Returns: void
     * Responsibilities: Closes the popup_list. 
     */
    public void close_menu()
    {
        m_popup_list.Close();
    }

    private void ab_test_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Bonus System: Version 1", () => set_bonus_system_version(1));
        function_dictionary.Add("Bonus System: Version 2", () => set_bonus_system_version(2));
        function_dictionary.Add("Log Bonus System Values", () => { });
        function_dictionary.Add("Log Leanplum Variables", () => ABTestManager.debug_log_variable_values());

        open_menu(function_dictionary);
    }

    private void set_bonus_system_version(int version)
    {
        // Both systems get the same version so bonus logic and progression never disagree.
        m_bonus_system.Version = version;
        MonoBehaviourSingleton<Progression>.Instance.Version = version;
    }

    private void settings_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Toggle FPS Counter", () => toggle_fps_counter());
        function_dictionary.Add("Quality...", () => quality_menu());

        open_menu(function_dictionary);
    }

    private void quality_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        // Indices refer to the project's quality level list in order. The second argument also
        // applies the costly changes, such as anti-aliasing, at once.
        function_dictionary.Add("Quality: Fastest",     () => QualitySettings.SetQualityLevel(0, true));
        function_dictionary.Add("Quality: Fast",        () => QualitySettings.SetQualityLevel(1, true));
        function_dictionary.Add("Quality: Simple",      () => QualitySettings.SetQualityLevel(2, true));
        function_dictionary.Add("Quality: Good",        () => QualitySettings.SetQualityLevel(3, true));
        function_dictionary.Add("Quality: Beautiful",   () => QualitySettings.SetQualityLevel(4, true));
        function_dictionary.Add("Quality: Fantastic!",  () => QualitySettings.SetQualityLevel(5, true));

        open_menu(function_dictionary);
    }

    private void toggle_fps_counter()
    {
        MonoBehaviourSingleton<FpsTrackerUI>.Instance.IsFPSCounterVisible = !MonoBehaviourSingleton<FpsTrackerUI>.Instance.IsFPSCounterVisible;
        // Tracking follows the counter's new visibility, so FPS is only measured while it is
        // shown.
        MonoBehaviourSingleton<FpsTracker>.Instance.IsTrackingFPS = MonoBehaviourSingleton<FpsTrackerUI>.Instance.IsFPSCounterVisible;
    }

    private void resources_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        // Up One Prize
        function_dictionary.Add("[Prizes]", () =>
        {
            Dictionary<string, Action> prizes_function_dictionary = new Dictionary<string, Action>();
            prizes_function_dictionary.Add("+1 All Prizes", () => { });
            open_menu(prizes_function_dictionary);
        });

        function_dictionary.Add("Unlock All Prize Tiers", () => { });
        function_dictionary.Add("Toggle Machines Unlocked", () => toggle_machine_unlock());
        function_dictionary.Add("+100 XP", () => MonoBehaviourSingleton<Progression>.Instance.add_xp(100, false));
        function_dictionary.Add("+1 Level", () => { });
        function_dictionary.Add("+10 Levels", () => { });
        function_dictionary.Add("+1 Dozer $", () => MonoBehaviourSingleton<DozerDollarManager>.Instance.add_dozer_dollars(1, DozerDollarEarnType.Debug));
        function_dictionary.Add("+50 Dozer $", () => MonoBehaviourSingleton<DozerDollarManager>.Instance.add_dozer_dollars(50, DozerDollarEarnType.Debug));
        function_dictionary.Add("+1 Coin", () => MonoBehaviourSingleton<CoinManager>.Instance.add_coin_to_player(1, PlayerResourceChangeSource.Debug));
        function_dictionary.Add("+10 Coin", () => MonoBehaviourSingleton<CoinManager>.Instance.add_coin_to_player(10, PlayerResourceChangeSource.Debug));
        function_dictionary.Add("+100 Coin", () => MonoBehaviourSingleton<CoinManager>.Instance.add_coin_to_player(100, PlayerResourceChangeSource.Debug));
        function_dictionary.Add("+10000 Coin", () => MonoBehaviourSingleton<CoinManager>.Instance.add_coin_to_player(10000, PlayerResourceChangeSource.Debug));
        function_dictionary.Add("Force 1 Coin", () => { });
        // Spending the whole current balance brings Dozer dollars to zero through the normal spend
        // path.
        function_dictionary.Add("Force 0 Dozer $", () => MonoBehaviourSingleton<DozerDollarManager>.Instance.spend_dozer_dollars(MonoBehaviourSingleton<DozerDollarManager>.Instance.PlayerDozerDollars, DozerDollarSpendType.Debug));
        function_dictionary.Add("[Shake]", () => shake_menu());
        function_dictionary.Add("[Coin Dropping]", () => coin_dropping_menu());
        function_dictionary.Add("Pulse Coin Counter", () => DisplayValueManager.pulse_coin_counter() );

        open_menu(function_dictionary);
    }

    // Terrible tertiary shake menu.
    private void shake_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Small Shake", () => { });
        function_dictionary.Add("Medium Shake", () => { });
        function_dictionary.Add("Large Shake", () => { });
        function_dictionary.Add("+50 Shake Points", () => { });
        function_dictionary.Add("+Up to Small Shake", () => { });
        function_dictionary.Add("+Up to Medium Shake", () => { });
        function_dictionary.Add("+Up to Large Shake", () => { });
        open_menu(function_dictionary);
    }

    private void coin_dropping_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Enable random auto coin drop", () => enable_random_auto_coin_drop());
        function_dictionary.Add("Enable intelligent auto coin drop", () => enable_intelligent_auto_coin_drop());
        function_dictionary.Add("Disable auto coin drop", () => disable_auto_coin_drop());
        function_dictionary.Add("Toggle instant coin regen", () => { });
        open_menu(function_dictionary);
    }

    private void effects_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Collect Field", () => { });
        function_dictionary.Add("Gutter Field", () => { });
        function_dictionary.Add("Reset Field", () => reset_field());
        // MachineProxy.CurrentMachine is read when the item is picked, so it acts on whatever
        // machine is active then.
        function_dictionary.Add("Random Coin", () => CoinConverter.convert_random_coin_to_specific_special(MachineProxy.CurrentMachine.get_random_special_coin_prefab(), true, Coin.CoinSpawnType.DEBUG));
        function_dictionary.Add("Coin Shower", () => Singleton<CoinEffectShower>.Instance.apply());
        function_dictionary.Add("Spawn Giant Coin",  () => Singleton<CoinEffectDropGiant>.Instance.apply_immediately());
        // The method group binds to m_earthquake_system when this menu is built, so that reference
        // must already be set.
        function_dictionary.Add("Earthquake", m_earthquake_system.do_earthquake_effect);
        function_dictionary.Add("Coin Walls", () => MachineProxy.CurrentMachine.raise_walls());
        function_dictionary.Add("Gift Coin Effect", () => Singleton<CoinEffectGift>.Instance.apply());
        function_dictionary.Add("Silver Burst Effect", () => Singleton<CoinEffectSilverBurst>.Instance.apply());
        function_dictionary.Add("Dozer Dollar Coin", () => spawn_premium_currency_coin());
        function_dictionary.Add("Speed Coin", () => CoinConverter.convert_random_coin_to_specific_special(MachineProxy.CurrentMachine.get_coin_prefab_from_type("Speed"), true, Coin.CoinSpawnType.DEBUG));
        function_dictionary.Add("Speed Up Plow", () => MachineProxy.CurrentMachine.speed_up_plow());

        open_menu(function_dictionary);
    }

    private void prize_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Collect Prizes", () => { });
        function_dictionary.Add("Gutter Prizes", () => { });
        function_dictionary.Add("Discard Prizes", () => { });
        function_dictionary.Add("Random Prize", () => m_collections_manager.spawn_random_prize(MachineProxy.CurrentMachineIdentifier, CollectionsManager.PrizeSpawnType.Debug));
        
        // Add a dynamic entry for each machine that has prize lines
        List<string> prize_pages_for_machine = (from x in m_collections_manager.Collections select x.MachineName).Distinct().ToList();
        for (int i = 0; i < prize_pages_for_machine.Count; i++)
        {
            string machine = prize_pages_for_machine[i];
            // machine is a new local on each pass, so each entry's lambda opens its own machine.
            // Capturing i instead would see the final count.
            function_dictionary.Add(string.Format("[{0} Prize]",machine), () => machine_prizes_menu(machine));
        }

        open_menu(function_dictionary);      
    }

    private void machine_prizes_menu( string machine )
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        for (int i = 0; i < m_collections_manager.Collections.Length; i++)
        {
            Collection prize_line = m_collections_manager.Collections[i];
            if (prize_line.MachineName == machine)
            {
                // Two collections on one machine with the same prize_name give the same key, and
                // Add would throw. prize_line is declared inside the loop, so each lambda keeps
                // its own collection.
                function_dictionary.Add(string.Format("[{0}]", prize_line.CollectionDisplayInfo.prize_name), () => prize_line_menu(prize_line.ItemPrefabs));
            }
        }
        open_menu(function_dictionary);
    }

    // Add a dynamic entry for each prize in the passed item_prefabs
    private void prize_line_menu(ItemTypePrize[] item_prefabs)
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Collect Prizes", () => { });
        function_dictionary.Add("Gutter Prizes", () => { });
        function_dictionary.Add("Discard Prizes", () => { });
        for (int i = 0; i < item_prefabs.Length; i++)
        {
            // index is copied so each lambda spawns its own slot. A shared i would hold
            // item_prefabs.Length by the time any entry is picked.
            int index = i;
            ItemTypePrize prefab = item_prefabs[i];
            // Keys are "ItemId GroupId", so two prefabs with equal ids would make Add throw.
            function_dictionary.Add(string.Format("{0} {1}",prefab.ItemId, prefab.GroupId), () => m_collections_manager.spawn_specific_prize(prefab.GroupId, index, CollectionsManager.PrizeSpawnType.Debug));
        }
        open_menu(function_dictionary);
    }

    private void mini_game_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("[Slots]", () =>
        {
            Dictionary<string, Action> slots_function_dictionary = new Dictionary<string, Action>();
            slots_function_dictionary.Add("[Slot Winnings]", () => slots_winnings_menu());
            slots_function_dictionary.Add("Force 0 Spins", () => { });
            slots_function_dictionary.Add("Award 1 Spin", () => m_mini_game_manager.award_mini_game_consumable("SlotMachine", 1));
            slots_function_dictionary.Add("Award 5 Spins", () => m_mini_game_manager.award_mini_game_consumable("SlotMachine", 5));
            slots_function_dictionary.Add("Award 10 Spins", () => m_mini_game_manager.award_mini_game_consumable("SlotMachine", 10));

            slots_function_dictionary.Add("Hide Current Game", () => m_mini_game_manager.hide_game());

            open_menu(slots_function_dictionary);
        });

        function_dictionary.Add("[Chance Chip]", () =>
        {
            Dictionary<string, Action> chip_function_dictionary = new Dictionary<string, Action>();
            chip_function_dictionary.Add("Force 0 Chips", () => { });
            chip_function_dictionary.Add("Award 1 Chip", () => m_mini_game_manager.award_mini_game_consumable("ChanceChip", 1));
            chip_function_dictionary.Add("Award 5 Chips", () => m_mini_game_manager.award_mini_game_consumable("ChanceChip", 5));
            chip_function_dictionary.Add("Award 10 Chips", () => m_mini_game_manager.award_mini_game_consumable("ChanceChip", 10));
            chip_function_dictionary.Add("Award Jackpot", () => award_chance_chip_reward("CoinShowerJackpot"));
            chip_function_dictionary.Add("Hide Current Game", () => m_mini_game_manager.hide_game());

            open_menu(chip_function_dictionary);
        });

        function_dictionary.Add("Hide Current Game", () => m_mini_game_manager.hide_game());
        open_menu(function_dictionary);
    }

    private void slots_winnings_menu()
    {
        MiniGame slots_game = m_mini_game_manager.get_mini_game_by_name("SlotMachine");

        // If no slot game is found, nothing opens and the current menu stays as it is.
        if(slots_game != null)
        {
            Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
            foreach(MiniGameReward reward in slots_game.AvailableRewards)
            {
                // Rewards without a Reward object get no entry. A repeated identifier would make
                // Add throw.
                if(reward.Reward != null)
                {
                    string reward_identifier = reward.Reward.Identifier;
                    // reward_identifier is a per-iteration local, so each entry awards its own
                    // reward.
                    function_dictionary.Add("Award Slots " + reward_identifier, () => award_slot_machine_prize(reward_identifier));
                }
            }
            open_menu(function_dictionary);
        }
    }

    private void puzzle_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Collect Puzzle Items", () => { });
        function_dictionary.Add("Gutter Puzzle Items", () => { });
        function_dictionary.Add("Discard Puzzle Items", () => { });
        function_dictionary.Add("Spawn Puzzle Item", () => m_puzzle_manager.spawn_next_puzzle_item(PuzzleManager.PuzzleSpawnType.Cheat));
        function_dictionary.Add("Spawn Ride Puzzle Item", () => { });
        function_dictionary.Add("Try To Increase Counters", () => { });
        function_dictionary.Add("Unlock Puzzle System", () => { });

        open_menu(function_dictionary);
    }

    private void treasure_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Award Free Coins (50)", () => award_offerwall_coins(50));
        function_dictionary.Add("Award Common Treasure", () => { });
        function_dictionary.Add("Award Uncommon Treasure", () => { });
        function_dictionary.Add("Award Rare Treasure", () => { });

        open_menu(function_dictionary);
    }

    private void gifts_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("+1 Inbox Gift", () => GiftManager.get_instance().add_gift_debug());
        function_dictionary.Add("Unlimited Gifting", () => GiftManager.get_instance().enable_unlimited_gifting_debug());
        function_dictionary.Add("+1 Gift Coin", () => GiftManager.get_instance().record_gift_received(GiftManager.GiftType.FriendCoin, 1));
        function_dictionary.Add("Force 1 Gift Coin", () => GiftManager.get_instance().update_gift_amount(GiftManager.GiftType.FriendCoin, 1));
        function_dictionary.Add("+10 Gift Coins", () => GiftManager.get_instance().record_gift_received(GiftManager.GiftType.FriendCoin, 10));
        open_menu(function_dictionary);
    }

    private void ui_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        // The banner texture is loaded from Resources by path. If that load gives no Texture, the
        // cast passes null on.
        function_dictionary.Add("Draw Internal Banner", () => StartCoroutine(InternalBanner.debug_display_placeholder_banner(Resources.Load("AdBanners/BannerAtlas1", typeof(Texture)) as Texture)));
        function_dictionary.Add("Rate Us", () => { });
        function_dictionary.Add("New Prize Line Dialog", () =>
        {
            // Every collection is flagged first so the dialog has a featured prize line to show.
            Array.ForEach(MonoBehaviourSingleton<CollectionsManager>.Instance.Collections, x => x.FeaturedNewPrizeLineDialogEnabled = true);
            MonoBehaviourSingleton<CollectionsManagerUI>.Instance.try_show_new_prizeline_dialog();
        });
        function_dictionary.Add("[Toasts]", ui_toasts_menu);

        open_menu(function_dictionary);
    }

    private void ui_toasts_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Gift Coins Button", () => show_bonus_button("GiftCoins", "GiftCoins"));
        function_dictionary.Add("Coin Shower Button", () => show_bonus_button("CoinShower", "CoinShower"));
        function_dictionary.Add("Giant Coin Button", () => show_bonus_button("GiantCoin", "GiantCoin"));
        function_dictionary.Add("Coin Walls Button", () => show_bonus_button("CoinWalls", "CoinWalls"));
        function_dictionary.Add("Prize Box Button", () => show_bonus_button("PrizeBox", "PrizeBox"));
        function_dictionary.Add("Impulse Save Button", () => show_bonus_button("ImpulseSave", "ImpulseSave"));
        function_dictionary.Add("Speed Coin Button", () => show_bonus_button("SpeedCoin", "SpeedCoin"));
        function_dictionary.Add("PC2 Toast", () => show_bonus_button("PC2Promo", "PC2Promo"));
        function_dictionary.Add("BoA Toast", () => show_bonus_button("BOAPromo", "BOAPromo"));
        function_dictionary.Add("Gummy Drop Toast", () => show_bonus_button("GummyDropPromo", "GummyDropPromo"));
        function_dictionary.Add("Slotomania Toast", () => show_bonus_button("SlotomaniaPromo", "SlotomaniaPromo"));

        open_menu(function_dictionary);
    }

    private void iap_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Purchase Remove Ads", () => apply_remove_ads_effect_debug());
        function_dictionary.Add("Reset Remove Ads PPref", () => { });
        function_dictionary.Add("Activate Sale Now", () => { });
        function_dictionary.Add("Deactivate All Sales", () => { });
        function_dictionary.Add("Force 1 Minute Sale", () => { });

        open_menu(function_dictionary);
    }

    private void plugins_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("Idle Interstitial", () => m_ad_system.show_interstitial(InterstitialInfo.get_placement("IdleInterstitial"), true, false));
        function_dictionary.Add("Show Banner", () => m_ad_system.show_banner());
        function_dictionary.Add("Hide Banner", () => m_ad_system.hide_banner());
        function_dictionary.Add("Next Banner", () => m_ad_system.next_banner());
        function_dictionary.Add("Show OfferWall", () => OfferWallManagerCoinDozer.show_offerwall(false));
        function_dictionary.Add("+1 TapJoy Points", () => award_offerwall_coins(1));
        function_dictionary.Add("Show Video (coins)", () => show_video_ad_coins());
        function_dictionary.Add("Show Video (DD)", () => show_video_ad_dozer_dollars());

        open_menu(function_dictionary);
    }

    private void daily_gift_mystery_box_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        function_dictionary.Add("[Daily Gift]", () => daily_gift_menu());
        function_dictionary.Add("[Mystery Box]", () => mystery_box_menu());
        open_menu(function_dictionary);
    }

    private void daily_gift_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        // The status text is read once, when the menu is built, so the label does not update while
        // the menu stays open.
        function_dictionary.Add("Status: " + MonoBehaviourSingleton<DailyGiftSystem>.Instance.SystemStatus, () => { });
        function_dictionary.Add("Force Video Complete", () => { });
        function_dictionary.Add("Force Video Failed", () => { });
        function_dictionary.Add("Reset Daily Gift", () => { });

        open_menu(function_dictionary);
    }

    private void mystery_box_menu()
    {
        Dictionary<string, Action> function_dictionary = new Dictionary<string, Action>();
        // As with the daily gift, this status is a snapshot taken when the menu opens.
        function_dictionary.Add("Status: " + MonoBehaviourSingleton<MysteryBoxManager>.Instance.SystemStatus, () => { });
        function_dictionary.Add("Spawn", () => { });
        function_dictionary.Add("Collect", () => { });
        function_dictionary.Add("Gutter", () => { });
        function_dictionary.Add("Reset", () => { });

        open_menu(function_dictionary);
    }

    // Helper method to simplify this poorly conceived version of the if/else branch

    private void spawn_premium_currency_coin()
    {
        GameObject prefab;
        // Pirates builds use a gem coin as premium currency. Other builds use the dollar coin.
        if (Platforms.IsPirates)
        {
            prefab = MachineProxy.CurrentMachine.get_coin_prefab_from_type("Gem");
        }
        else
        {
            prefab = MachineProxy.CurrentMachine.get_coin_prefab_from_type("Dollar", "DozerDollar");
        }
        CoinConverter.convert_random_coin_to_specific_special(prefab, true, Coin.CoinSpawnType.DEBUG);
    }

    // Helper method to make the delegate prettier
    private void reset_field()
    {
        // The board is rebuilt with the current machine's own initial layout settings.
        m_spawner.init_game_board(MachineProxy.CurrentMachine.InitialLayoutUsesBoxColliders, MachineProxy.CurrentMachine.InitialLayoutPlatformUnified);
    }   
    private void enable_random_auto_coin_drop()
    {
        // Each auto-drop change closes the menu so the drop can be watched right away.
        close_menu();
        MachineProxy.CurrentMachine.AutodropMode = AutoCoinDropper.DropMode.Random;
    }

    // Helper method to make the delegate prettier
    private void enable_intelligent_auto_coin_drop()
    {
        close_menu();
        MachineProxy.CurrentMachine.AutodropMode = AutoCoinDropper.DropMode.Intelligent;
    }

    // Helper method to make the delegate prettier
    private void disable_auto_coin_drop()
    {
        close_menu();
        MachineProxy.CurrentMachine.AutodropMode = AutoCoinDropper.DropMode.Off;
    }

    // Helper method to make the delegate prettier
    private void toggle_machine_unlock()
    {
        // This flips a static flag, so it affects every machine select button and lasts until
        // toggled again.
        MachineSelectButton.ForceUnlockedMachines = !MachineSelectButton.ForceUnlockedMachines;
    }

    // Helper method to make delegate prettier
    private void award_slot_machine_prize(string reward)
    {
        // The forced reward is queued before the single play is granted, so that play yields this
        // reward.
        m_mini_game_manager.enqueue_forced_reward("SlotMachine", 1, reward);
        m_mini_game_manager.award_mini_game_consumable("SlotMachine", 1);
    }

    // Helper method to make delegate prettier
    private void award_chance_chip_reward(string reward)
    {
        // Same order as the slot helper: queue the reward, then grant the one chip that will use
        // it.
        m_mini_game_manager.enqueue_forced_reward("ChanceChip", 1, reward);
        m_mini_game_manager.award_mini_game_consumable("ChanceChip", 1);
    }

    // Helper method to make delegate prettier
    private void show_video_ad_coins()
    {
        MonoBehaviourSingleton<IncentiveManager>.Instance.set_current_incentive(IncentiveRewardType.Coins);
        // The incentive type is set before the video, so its completion pays out coins.
        m_ad_system.show_incentivized("FreeCoins");
    }

    // Helper method to make delegate prettier
    private void show_video_ad_dozer_dollars()
    {
        MonoBehaviourSingleton<IncentiveManager>.Instance.set_current_incentive(IncentiveRewardType.DozerDollars);
        // The same order applies here, but the payout is Dozer dollars.
        m_ad_system.show_incentivized("FreeDozerDollars");
    }

    // Helper method to make the delegate prettier
    private void apply_remove_ads_effect_debug()
    {
        // The unlock is skipped outside debug builds, even if this method is somehow reached.
        if (!Debug.isDebugBuild)
        {
            return;
        }

        IAPOfferActionRemoveAds.unlock();
    }

    // Helper method to make delegate prettier
    private void show_bonus_button(string button_identifier, string premium_item_name)
    {
        // All bonus buttons are hidden first so only the chosen one is on screen.
        m_bonus_item_slide_in_buttons.hide_all_bonus_buttons_immediate();
        // The same name serves as both the button id and the premium item looked up on the current
        // machine.
        m_bonus_item_slide_in_buttons.show_bonus_button(button_identifier, MachineProxy.CurrentMachine.get_premium_item(premium_item_name));
    }

    /*
     * Method: increment_puzzle_spawn_counters_debug
     * Params: None
     * Returns: void
     * Responsibilities: Try to spawn a mystery item.
     * Notes: Since PuzzleSpawnManager is private to the PuzzleManager, we do it this way.
     */
    [System.Diagnostics.Conditional("DEBUG")]
    public void increment_puzzle_spawn_counters_debug()
    {
        // The Conditional attribute removes calls to this method unless DEBUG is defined.
        m_puzzle_manager.try_to_spawn_item_via_counter();
    }

    /*
     * Method: award_offerwall_coins
     * Params: int amount
     * Returns: void
     * Responsibilities: Invokes the method that Tapjoy will use to reward players.
     *         We do it this way so that we get all of Tapjoy's debugging functionality.
     */
    public void award_offerwall_coins(int amount)
    {
        // The ad system is found by object name. If no such object exists, nothing is awarded.
        GameObject ad_system = GameObject.Find("AdSystem");
        if (ad_system != null)
        {
            // The payload copies the provider's reward callback format, and the amount is sent as
            // a JSON string. For example, 50 gives
            // {"REWARD_AMOUNT":"50","PROVIDER_NAME":"Tapjoy"}.
            string data = "{\"REWARD_AMOUNT\":\"" + amount + "\",\"PROVIDER_NAME\":\"Tapjoy\"}";
            // DontRequireReceiver means a missing rewardGranted handler is silently ignored.
            ad_system.SendMessage("rewardGranted", data, SendMessageOptions.DontRequireReceiver);
        }
    }

    void Awake()
    {
        // The singleton is registered on Awake, so callers can reach it even in builds where init
        // deactivates it.
        MonoBehaviourSingleton<DebugMenu>.Instance = this;
    }
}
