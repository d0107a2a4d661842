/*
 * Builds the game scene at load. It initializes the A/B variables and the store, then loads the
 * machine, toast and plugin objects. It registers hidden slide-in bonus buttons and adds the bonus
 * system, the shop packs and the ad, mini-game and sale components, then hands them to the debug
 * menu. The order matters, because adding BonusSystem starts its first bonus pass at once.
 */
using UnityEngine;

/// <summary>
/// The start: does what the game scene and its managers do at load. It builds the scene's objects
/// and joins them as the debug menu and the reward triggers ask.
/// </summary>
public class GameLoader : MonoBehaviour
{
	/// <summary>
	/// These buttons get no BonusTest here, unlike the four promo buttons below.
	/// </summary>
	private static readonly string[] BONUS_ITEM_IDENTIFIERS = { "GiftCoins", "CoinShower", "GiantCoin", "CoinWalls", "PrizeBox", "ImpulseSave", "SpeedCoin" };

	private void Awake()
	{
		ABVariables.initialize();
		IAPManager.Instance.init();
		// The machine is set before BonusSystem is added, since showing a bonus and buying an item
		// both read MachineProxy.CurrentMachine.
		MachineProxy.CurrentMachine = Instantiate(Resources.Load("Machines/Classic") as GameObject).GetComponent<Machine>();
		Instantiate(Resources.Load("Toast") as GameObject);
		Instantiate(Resources.Load("PerPlatformPluginStarter") as GameObject);
		gameObject.AddComponent<IncentiveManager>();

		// Reading Instance makes the manager's own object if the scene has none.
		BonusItemSlideInButtonsManager bonus_item_slide_in_buttons = MonoBehaviourSingleton<BonusItemSlideInButtonsManager>.Instance;
		foreach (string identifier in BONUS_ITEM_IDENTIFIERS)
		{
			add_slide_in_button<BonusItemSlideInButton>(bonus_item_slide_in_buttons, identifier);
		}
		// Each promo object carries its button and its BonusTest together, since BonusSystem looks
		// for the test on the button's object.
		add_slide_in_button<BonusItemSlideInButtonPC2CrossPromo>(bonus_item_slide_in_buttons, "PC2Promo").AddComponent<BonusTestPC2Promo>();
		add_slide_in_button<BonusItemSlideInButtonBOACrossPromo>(bonus_item_slide_in_buttons, "BOAPromo").AddComponent<BonusTestBOAPromo>();
		add_slide_in_button<BonusItemSlideInButtonGummyDropCrossPromo>(bonus_item_slide_in_buttons, "GummyDropPromo").AddComponent<BonusTestGummyDropPromo>();
		add_slide_in_button<BonusItemSlideInButtonSlotomaniaCrossPromo>(bonus_item_slide_in_buttons, "SlotomaniaPromo").AddComponent<BonusTestSlotomaniaPromo>();
		// Added after every button is registered: its Awake starts the test loop, whose first pass
		// runs immediately and reads the button list, so buttons added after this line would miss
		// that pass.
		BonusSystem bonus_system = gameObject.AddComponent<BonusSystem>();

		// The packs live on this object, where IAPHelper finds them with FindObjectsOfType to
		// award completed purchases.
		gameObject.AddComponent<ShopProductPrimaryCurrencyOne>().init();
		gameObject.AddComponent<ShopProductPrimaryCurrencyTwo>().init();
		gameObject.AddComponent<ShopProductPrimaryCurrencyThree>().init();
		gameObject.AddComponent<ShopProductPrimaryCurrencyFour>().init();
		gameObject.AddComponent<ShopProductPremiumCurrencyOne>().init();
		gameObject.AddComponent<ShopProductPremiumCurrencyTwo>().init();
		gameObject.AddComponent<ShopProductPremiumCurrencyThree>().init();

		RewardTrigger.set_reward_handlers(MonoBehaviourSingleton<DozerDollarManager>.Instance, MonoBehaviourSingleton<Progression>.Instance, MonoBehaviourSingleton<CoinManager>.Instance);

		DebugMenu debug_menu = Instantiate(Resources.Load("DebugMenu") as GameObject).GetComponent<DebugMenu>();
		debug_menu.init(bonus_system,
		                MonoBehaviourSingleton<PuzzleManager>.Instance,
		                MonoBehaviourSingleton<CollectionsManager>.Instance,
		                gameObject.AddComponent<ShakeSystem>(),
		                gameObject.AddComponent<EarthquakeSystem>(),
		                bonus_item_slide_in_buttons,
		                gameObject.AddComponent<Spawner>());
		debug_menu.set_ad_system(gameObject.AddComponent<AdSystemCoinDozer>());
		debug_menu.set_mini_game_manager(gameObject.AddComponent<MiniGameManager>());
		debug_menu.set_product_sale_manager(gameObject.AddComponent<ProductSaleManager>());
	}

	/// <summary>
	/// A hidden slide-in button on an object named after its identifier.
	/// </summary>
	private static GameObject add_slide_in_button<T>(BonusItemSlideInButtonsManager bonus_item_slide_in_buttons, string identifier) where T : BonusItemSlideInButton
	{
		GameObject button_object = new GameObject(identifier);
		T button = button_object.AddComponent<T>();
		button.Identifier = identifier;
		bonus_item_slide_in_buttons.Buttons.Add(button);
		// Deactivated after registering, so every button starts hidden until show_bonus_button
		// activates it.
		button_object.SetActive(false);
		return button_object;
	}
}
