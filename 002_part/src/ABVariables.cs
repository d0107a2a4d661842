/*
 * Declares the game's tunable settings as static AB variable objects. Each object is built from a
 * group name, a setting name and, for some, a local default, alongside plain constants for keys,
 * name formats and fallback values. A setting is read either through a field's Value or by name
 * through find and the typed get_* helpers. Those helpers look the name up with
 * ABVariableBase.find and return a caller-supplied fallback when the lookup or the type cast
 * fails. A few helpers route by key: the cross-promo helpers map an app key to one of nine URL or
 * toast variables, get_slot_spin_cost maps a tier id to a cost, and the shop helpers choose
 * between a SHOP_* variable and a local default depending on SHOP_PRICES_ENABLED. All state is
 * static: the field initializers run once, before the type's first static field access, and
 * initialize only records that it has been called.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Every member is static, so an instance of this class would carry no state; code reaches the
/// settings through the type name.
/// </summary>
public class ABVariables
{

	/// <summary>
	/// True only when IMPULSE_SAVE_SYSTEM_TYPE's text, lowercased and stripped of spaces, equals
	/// "dozerdollar". "Dozer Dollar" and "DOZERDOLLAR" both match, while "dozer-dollar" does not,
	/// because only spaces are removed.
	/// </summary>
	public static bool IsImpulseSaveEnabled
	{
		get
		{
			// string.Replace with a null replacement deletes every space. Tabs, hyphens and
			// underscores stay in place and make the comparison fail.
			return IMPULSE_SAVE_SYSTEM_TYPE.Value.ToLower().Replace(" ", null) == "dozerdollar";
		}
	}
	/// <summary>
	/// Same normalisation as IsImpulseSaveEnabled, applied to IMPULSE_SPAWN_SYSTEM_TYPE instead.
	/// The two properties read separate variables, so save and spawn can be switched on or off
	/// independently.
	/// </summary>
	public static bool IsImpulseSpawnEnabled
	{
		get
		{
			return IMPULSE_SPAWN_SYSTEM_TYPE.Value.ToLower().Replace(" ", null) == "dozerdollar";
		}
	}
	
	/// <summary>
	/// Setting names shared by the five interstitial placements. Each placement field below pairs
	/// one of these names with its own "InterstitialValues.&lt;placement key&gt;" group, so adding
	/// a per-placement setting means adding a name here and one field per placement.
	/// </summary>
	public const string COOLDOWN_KEY = "Cooldown";
	public const string NEW_USER_COOLDOWN_KEY = "NewUserCooldown";
	public const string UPDATING_USER_COOLDOWN_KEY = "UpdatingUserCooldown";
	public const string NEW_USER_COOLDOWN_COINS_KEY = "NewUserCooldownCoins";
	public const string UPDATING_USER_COOLDOWN_COINS_KEY = "UpdatingUserCooldownCoins";
	/// <summary>
	/// Within this class, only the idle placement has a field built from this name
	/// (INTERSTITIAL_IDLE_DISPLAY_TIME).
	/// </summary>
	public const string IDLE_TIME_KEY = "IdleDisplayTime";
	/// <summary>
	/// Both *_ENABLED names are read per placement through ABVariableFloat fields, not
	/// ABVariableBool, so their values come back as floats and must be compared as numbers.
	/// </summary>
	public const string GLOBAL_COOLDOWN_ENABLED = "GlobalCoolDownEnabled";
	public const string GLOBAL_FREQUENCY_CAP_ENABLED = "GlobalFrequencyCapEnabled";

	/// <summary>
	/// Private tier ids matched by get_slot_spin_cost. Outside this class the constants cannot be
	/// referenced, so callers must pass the identical literal text, e.g. "SlotSpinsTier2".
	/// </summary>
	private const string SLOT_SPINS_TIER_1_KEY = "SlotSpinsTier1";
	private const string SLOT_SPINS_TIER_2_KEY = "SlotSpinsTier2";
	private const string SLOT_SPINS_TIER_3_KEY = "SlotSpinsTier3";

	/// <summary>
	/// Placement keys, each used as the second part of an "InterstitialValues.&lt;key&gt;" group
	/// below; LAUNCH_INTERSTITIAL_KEY gives the group "InterstitialValues.LaunchInterstitial". The
	/// lowercase "o" in "OutofCoinsInterstitial" is part of the group text, so changing a value
	/// here changes which setting is read.
	/// </summary>
	public const string LAUNCH_INTERSTITIAL_KEY = "LaunchInterstitial";
	public const string IDLE_INTERSTITIAL_KEY = "IdleInterstitial";
	public const string OUT_OF_COINS_INTERSTITIAL_KEY = "OutofCoinsInterstitial";
	public const string SPECIAL_COLLECT_INTERSTITIAL_KEY = "SpecialCollectInterstitial";
	public const string EXIT_INTERSTITIAL_KEY = "ExitInterstitial";

	
	/// <summary>
	/// Returns the attribution URL for a cross-promo app key, filling the device's advertiser id
	/// into an {ADVERTISER_ID} placeholder when the URL has one. Keys outside the nine cases,
	/// including IPHONE_KEY and IPAD_KEY, return null with no log.
	/// </summary>
	public static string get_cross_promo_url(string app_key)
	{
		// Stays null for an unmatched key, which also makes the placeholder step below skip.
		string url = null;
		// The case labels are the *_KEY constants, so the literal "CoinDozerPirates" reaches the
		// same case as COIN_DOZER_PIRATES_KEY; matching is exact and case-sensitive. The
		// get_toast_* methods switch on the same nine keys, so an app added here needs matching
		// cases there to get toast settings.
		switch (app_key) {
		case SLOTOMANIA_KEY:
			// Each case reads a CROSS_PROMO_ATTRIBUTION_URL_* variable, and each of those
			// variables was constructed with the matching *_URL_DEFAULT constant as its default.
			url = CROSS_PROMO_ATTRIBUTION_URL_SLOTOMANIA.Value;
			break;
		case CAESAR_SLOT_KEY:
			url = CROSS_PROMO_ATTRIBUTION_URL_CAESAR_SLOT.Value;
			break;
		case PRIZE_CLAW_TWO_KEY:
			url = CROSS_PROMO_ATTRIBUTION_URL_PC2.Value;
			break;
		case COIN_DOZER_VANILLA_KEY:
			url = CROSS_PROMO_ATTRIBUTION_URL_CDV.Value;
			break;
		case COIN_DOZER_JACKPOT_KEY:
			url = CROSS_PROMO_ATTRIBUTION_URL_CDJ.Value;
			break;
		case COIN_DOZER_PIRATES_KEY:
			url = CROSS_PROMO_ATTRIBUTION_URL_CDP.Value;
			break;
		case COIN_DOZER_HAUNTED_KEY:
			url = CROSS_PROMO_ATTRIBUTION_URL_CDH.Value;
			break;
		case BOA_KEY:
			url = CROSS_PROMO_ATTRIBUTION_URL_BOA.Value;
			break;
		case TAP_2_RICHES_KEY:
			url = CROSS_PROMO_ATTRIBUTION_URL_T2R.Value;
			break;
		}

		// The placeholder step runs only on a non-null URL that contains the literal text
		// "{ADVERTISER_ID}". Any other URL is returned exactly as the variable gave it.
		if (url != null && url.Contains("{ADVERTISER_ID}"))
		{
			// An empty or missing advertiser id cannot be inserted, so the parameter is dropped
			// instead of sending the raw placeholder to the link.
			if (string.IsNullOrEmpty(DeviceUtilities.AdvertiserID))
			{
				// Removes only the exact text "&advertising_id={ADVERTISER_ID}". A placeholder
				// under another parameter name, or placed first after "?", stays in the URL. The
				// error log names the app key whose link lost the parameter.
				url = url.Replace("&advertising_id={ADVERTISER_ID}", null);
				Debug.LogError("ABVariables: could not insert ADVERTISER_ID into the " + app_key + " URL");
			}
			else
			{
				url = url.Replace("{ADVERTISER_ID}", WWW.EscapeURL(DeviceUtilities.AdvertiserID));
			}
		}
		// Null for an unknown key; otherwise the variable's URL, possibly with the advertiser id
		// filled in or its parameter removed.
		return url;
	}

	// game info
	public const string PRIZE_CLAW_TWO_KEY = "PrizeClawTwo";
	/// <summary>
	/// App keys accepted by get_cross_promo_url and the get_toast_* methods. IPHONE_KEY and
	/// IPAD_KEY appear in none of those switches, so passing them yields null, false or zero there.
	/// </summary>
	public const string BOA_KEY = "BoA";
	public const string SLOTOMANIA_KEY = "Slotomania";
	public const string CAESAR_SLOT_KEY = "CaesarSlot";
	public const string IPHONE_KEY = "IPhone";
	public const string IPAD_KEY = "IPad";
	public const string COIN_DOZER_VANILLA_KEY = "CoinDozerVanilla";
	public const string COIN_DOZER_JACKPOT_KEY = "CoinDozerJackpot";
	public const string COIN_DOZER_PIRATES_KEY = "CoinDozerPirates";
	public const string COIN_DOZER_HAUNTED_KEY = "CoinDozerHaunted";
	/// <summary>
	/// The value is "Taps2Riches", while the constant name reads TAP_2_RICHES_KEY. Callers that
	/// pass literal text must use the value.
	/// </summary>
	public const string TAP_2_RICHES_KEY = "Taps2Riches";
	
	/// <summary>
	/// These parts fit COIN_WEIGHT_STRING_FORMAT. For example,
	/// string.Format(COIN_WEIGHT_STRING_FORMAT, "CoinWeight", INITIAL_KEY, "Blue") gives
	/// "CoinWeight.Initial.Blue", the name of COIN_WEIGHT_BLUE_INITIAL.
	/// </summary>
	public const string COIN_WEIGHTS_KEY = "CoinWeights";
	public const string CHIP_WEIGHTS_KEY = "ChipWeights";
	public const string INITIAL_KEY = "Initial";
	public const string MAX_KEY = "Max";

	
	/// <summary>
	/// Name prefixes that end in a dot; a suffix is appended to form a full name before lookup. No
	/// field in this class is built from these prefixes.
	/// </summary>
	public const string GHOST_HUNT_GHOST_VALUE_TYPE_WEIGHTS_KEY = "Haunted.GhostHunt.OutcomeTable.";
	public const string GHOST_HUNT_INITIAL_COIN_REWARD_VALUE_KEY = "Haunted.Tutorial.GhostHunt.CoinReward.";
	public const string GHOST_HUNT_INITIAL_REWARD_VALUES_KEY = "Haunted.Tutorial.GhostHunt.Rewards.";
	public const string GHOST_HUNT_CHEST_NUM_REWARDS_KEY = "Haunted.GhostHunt.ChestNumRewards.";
	public const string GHOST_HUNT_REWARD_WEIGHTS_KEY = "Haunted.GhostHunt.PrizeWeights.";


	/// <summary>
	/// Passed as the default to FTUE_SPECIAL_COIN_SCRIPT. The text is laid out as repeating triples
	/// of a name followed by two numbers, all comma-separated, so an edited value must keep that
	/// comma layout.
	/// </summary>
	public const string FTUE_SPECIAL_COIN_SCRIPT_DEFAULT = "Teal,0.00,-1.9,Red,-0.25,-1.00,Silver,0.00,0.00,Blue,-0.85,-1.00,Silver,0.00,-1.00,Blue,0.25,-1.00,Gem,0.00,0.30,Silver,-0.25,-0.50,Red,0.25,-1.90,Blue,0.00,-1.00,Silver,0.25,-0.50,Silver,-0.75,-0.25,Blue,0.50,-0.29,Teal,-0.65,-0.29,Gem,0.65,0.00,Red,0.75,-0.20,Silver,-0.75,-1.50,Silver,0.65,-1.75,Silver,0.25,-0.29,Silver,-0.50,-0.50";
	/// <summary>
	/// Passed as the default to FTUE_PRIZE_SCRIPT. The entries are comma-separated, and each has
	/// two dot-separated parts.
	/// </summary>
	public const string FTUE_PRIZE_SCRIPT_DEFAULT = "Bunny.Blue,Turtle.Red,Bunny.Green,Crocodile.Blue,Bunny.Purple,Bunny.Red,Shark.Purple,Octopus.Green";

	private const int DOZER_DOLLAR_EARNED_MULTIPLIER_DEFAULT = 4;
	private const float DOZER_DOLLAR_COST_MULTIPLIER_DEFAULT = 4.0f;
	private const int DOZER_DOLLAR_BOUGHT_MULTIPLIER_DEFAULT = 4;

	private const int TAPJOY_REWARD_AMOUNT_DEFAULT = 10;
	private const int TAPJOY_UNCOMMON_REWARD_THRESHOLD_DEFAULT = 375;
	
	/// <summary>
	/// Used by ABVariableTable
	/// </summary>
	public const string INTERSTITIAL_VARIABLE_STRING_FORMAT = "InterstitialValues.{0}.{1}";
	
	// Premium purchasing defaults
	private const string PRIMARY_CURRENCY_TIER_1_PRODUCT_ID_DEFAULT = "currency.coin.variant.one";
	/// <summary>
	/// Store product ids that get_shop_default_value returns while SHOP_PRICES_ENABLED is off.
	/// Primary currency has four tiers here but no Value or SaleValue defaults, so those primary
	/// fields are always read from their SHOP_* variables.
	/// </summary>
	private const string PRIMARY_CURRENCY_TIER_2_PRODUCT_ID_DEFAULT = "currency.coin.variant.two";
	private const string PRIMARY_CURRENCY_TIER_3_PRODUCT_ID_DEFAULT = "currency.coin.variant.three";
	private const string PRIMARY_CURRENCY_TIER_4_PRODUCT_ID_DEFAULT = "currency.coin.variant.four";

	private const string PRIMARY_CURRENCY_TIER_1_SALE_PRODUCT_ID_DEFAULT = "currency.coin.sale.one";
	private const string PRIMARY_CURRENCY_TIER_2_SALE_PRODUCT_ID_DEFAULT = "currency.coin.sale.two";
	private const string PRIMARY_CURRENCY_TIER_3_SALE_PRODUCT_ID_DEFAULT = "currency.coin.sale.three";
	private const string PRIMARY_CURRENCY_TIER_4_SALE_PRODUCT_ID_DEFAULT = "currency.coin.sale.four";

	/// <summary>
	/// Premium currency has three tiers, each with a product id, a sale product id, a value and a
	/// sale value default.
	/// </summary>
	private const string PREMIUM_CURRENCY_TIER_1_PRODUCT_ID_DEFAULT = "currency.dozerdollar.variant.one";
	private const string PREMIUM_CURRENCY_TIER_2_PRODUCT_ID_DEFAULT = "currency.dozerdollar.variant.two";
	private const string PREMIUM_CURRENCY_TIER_3_PRODUCT_ID_DEFAULT = "currency.dozerdollar.variant.three";

	private const string PREMIUM_CURRENCY_TIER_1_SALE_PRODUCT_ID_DEFAULT = "currency.premium.sale.one";
	private const string PREMIUM_CURRENCY_TIER_2_SALE_PRODUCT_ID_DEFAULT = "currency.premium.sale.two";
	private const string PREMIUM_CURRENCY_TIER_3_SALE_PRODUCT_ID_DEFAULT = "currency.premium.sale.three";
	
	/// <summary>
	/// Default premium amounts per tier. Each sale amount below is double its regular one: 5→10,
	/// 30→60, 100→200.
	/// </summary>
	private const int PREMIUM_CURRENCY_TIER_1_VALUE_DEFAULT = 5;
	private const int PREMIUM_CURRENCY_TIER_2_VALUE_DEFAULT = 30;
	private const int PREMIUM_CURRENCY_TIER_3_VALUE_DEFAULT = 100;

	private const int PREMIUM_CURRENCY_TIER_1_SALE_VALUE_DEFAULT = 10;
	private const int PREMIUM_CURRENCY_TIER_2_SALE_VALUE_DEFAULT = 60;
	private const int PREMIUM_CURRENCY_TIER_3_SALE_VALUE_DEFAULT = 200;

	// Cross promo URLs
	private const string CROSS_PROMO_BOA_URL_DEFAULT = "https://play.google.com/store/apps/details?id=com.dalratec.bbh";
	/// <summary>
	/// Default attribution URLs, passed to the CROSS_PROMO_ATTRIBUTION_URL_* variables near the end
	/// of the class; get_cross_promo_url reads those variables, not these constants. Of these
	/// defaults, one carries the {ADVERTISER_ID} placeholder, written as
	/// "&amp;advertising_id={ADVERTISER_ID}", which is the exact form get_cross_promo_url removes
	/// when no id is available.
	/// </summary>
	private const string CROSS_PROMO_PRIZE_CLAW_2_URL_DEFAULT = "http://app.appsflyer.com/com.dalratec.prizeclaw2?pid=Internal_XPro&c=CDV_GP_Toaster&af_siteid=CDVInternal&af_sub5=CDVToaster";
	private const string CROSS_PROMO_COIN_DOZER_VANILLA_URL_DEFAULT = "https://app.appsflyer.com/com.leftover.CoinDozer?pid=Internal_XPromo&c=CDH_GP_Internal_to_CDV";
	private const string CROSS_PROMO_COIN_DOZER_JACKPOT_URL_DEFAULT = "https://app.appsflyer.com/com.dalratec.CoinDozerJackpot?pid=Internal_XPromo&c=CDV_GP_Internal_to_CDC";
	private const string CROSS_PROMO_COIN_DOZER_PIRATES_URL_DEFAULT = "https://app.appsflyer.com/com.dalratec.CoinDozerPirates?pid=Internal_XPromo&c=CDP_Internal_to_CDV";
	private const string CROSS_PROMO_COIN_DOZER_HAUNTED_URL_DEFAULT = "https://app.appsflyer.com/com.dalratec.CoinDozerHaunted?pid=Internal_XPromo&c=CDH_Internal_to_CDV";
	private const string CROSS_PROMO_TAPS_2_RICHES_URL_DEFAULT = "https://app.appsflyer.com/com.dalratec.tycoon?pid=Internal_XPromo&c=CDV_GP_Internal_to_T2R";
	private const string CROSS_PROMO_SLOTOMANIA_URL_DEFAULT = "http://app.appsflyer.com/air.com.telrania.slotomania?pid=coindozer_ads&c=premium_placement&af_siteid=coin_dozer_pirates&af_sub5=sm_icon&ch=uaex&src=network&advertising_id={ADVERTISER_ID}&af_cpi=3.5";
	private const string CROSS_PROMO_CAESAR_SLOT_URL_DEFAULT = "http://go.onelink.me/1157682093?pid=dalratec&c=coindozercasino_ios&af_sub5=2016&af_sub3=logo&ch=uaex&af_cpi=5&afp=dalratec&src=network&cmp=coindozercasino_ios&crt=2016&p3=logo";

	/// <summary>
	/// A three-part dotted name. A group, INITIAL_KEY or MAX_KEY, and a coin type give names such
	/// as "CoinWeight.Max.Gem", the name of COIN_WEIGHT_GEM_MAX.
	/// </summary>
	public const string COIN_WEIGHT_STRING_FORMAT = "{0}.{1}.{2}";

	/// <summary>
	/// A fixed step of 0.027 s is about 37 steps per second. The min and max of 0.021 s and 0.029 s
	/// span roughly 48 down to 34 steps per second.
	/// </summary>
	private const float FIXED_DELTA_TIME_DEFAULT = 0.027f;
	private const float FIXED_DELTA_TIME_MIN = 0.021f;
	private const float FIXED_DELTA_TIME_MAX = 0.029f;


	/// <summary>
	/// Used by ABVariableTable
	/// </summary>
	public const string DAILY_GIFT_WEIGHTS_STRING_FORMAT = "DailyGift.Weights.{0}";
	/// <summary>
	/// With a reward type as {0}, these formats produce the names of the fields below. For example,
	/// DAILY_GIFT_AMOUNTS_STRING_FORMAT with "CoinWall" gives "DailyGift.Amounts.CoinWall", the
	/// name of DAILY_GIFT_AMOUNTS_COIN_WALL, so the reward-type text must match the field-name
	/// suffixes exactly.
	/// </summary>
	public const string DAILY_GIFT_AMOUNTS_STRING_FORMAT = "DailyGift.Amounts.{0}";
	public const string MYSTERY_BOX_WEIGHTS_STRING_FORMAT = "MysteryBox.Weights.{0}";
	public const string MYSTERY_BOX_AMOUNTS_STRING_FORMAT = "MysteryBox.Amounts.{0}";


	/// <summary>
	/// Infrastructure
	/// </summary>
	public static readonly ABVariableInt STARTING_LAYOUT_INDEX = new ABVariableInt("Global", "FTUE.StartingLayoutIndex");
	/// <summary>
	/// Built from a group and a name only. Fields given a third constructor argument, such as
	/// COIN_SHOP_FTUE_ENABLED, pass their own default.
	/// </summary>
	public static readonly ABVariableInt PUZZLE_UNLOCK_LEVEL = new ABVariableInt ("Global", "PuzzleUnlockLevel");

	/// <summary>
	/// 
	/// Curent Global Variables
	/// </summary>
	public static readonly ABVariableBool NOTIFICATION_REGEN_ENABLED = new ABVariableBool ("Notifications", "Regen.Enabled");
	/// <summary>
	/// The per-day notification switches are separate variables in the "Notifications" group, so
	/// each day can be enabled on its own.
	/// </summary>
	public static readonly ABVariableBool NOTIFICATION_DAY1_ENABLED = new ABVariableBool ("Notifications", "Day1.Enabled");
	public static readonly ABVariableBool NOTIFICATION_DAY2_ENABLED = new ABVariableBool ("Notifications", "Day2.Enabled");
	public static readonly ABVariableBool NOTIFICATION_DAY3_ENABLED = new ABVariableBool ("Notifications", "Day3.Enabled");
	/// <summary>
	/// Passes false as an explicit default, like the other feature flags here that take a third
	/// argument.
	/// </summary>
	public static readonly ABVariableBool COIN_SHOP_FTUE_ENABLED = new ABVariableBool("Global", "FTUE.CoinShopEnabled", false);
	/// <summary>
	/// A string array, read through Value or by name with get_string_array; get_string on this name
	/// does not match its type.
	/// </summary>
	public static readonly ABVariableArrayString SLOT_REWARD_FTUE = new ABVariableArrayString ("Global", "SlotReward.FTUE");

	// Free coins button video ads
	public static readonly ABVariableBool FREE_COINS_BUTTON_VIDEO_ADS_ENABLED = new ABVariableBool ("Configurations", "Tapjoy.FreeCoinsButton.VideoAds.Enabled");
	public static readonly ABVariableInt DOZER_DOLLAR_VIDEO_ADS_REWARD = new ABVariableInt ("Configurations", "Tapjoy.FreeCoinsButton.VideoAds.DozerDollarReward");
	
	// Global interstitial info
	public static readonly ABVariableFloat GLOBAL_INTERSTITIAL_COOLDOWN = new ABVariableFloat ("Global", "INTERSTITIAL_COOLDOWN");
	public static readonly ABVariableFloat GLOBAL_FREQUENCY_CAP_TIME = new ABVariableFloat ("Global", "FREQUENCY_CAP_TIME");
	/// <summary>
	/// The frequency-cap limit is an int, while the cap time and cooldown above are floats.
	/// </summary>
	public static readonly ABVariableInt GLOBAL_FREQUENCY_CAP_LIMIT = new ABVariableInt ("Global", "FREQUENCY_CAP_LIMIT");
	
	// Launch interstitial info
	public static readonly ABVariableFloat INTERSTITIAL_LAUNCH_COOLDOWN = new ABVariableFloat("InterstitialValues." + LAUNCH_INTERSTITIAL_KEY, COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_LAUNCH_NEW_USER_COOLDOWN = new ABVariableFloat("InterstitialValues." + LAUNCH_INTERSTITIAL_KEY, NEW_USER_COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_LAUNCH_UPDATING_USER_COOLDOWN = new ABVariableFloat("InterstitialValues." + LAUNCH_INTERSTITIAL_KEY, UPDATING_USER_COOLDOWN_KEY);
	/// <summary>
	/// All seven launch settings are ABVariableFloat, including the coin-based cooldowns and the
	/// two *_ENABLED entries.
	/// </summary>
	public static readonly ABVariableFloat INTERSTITIAL_LAUNCH_NEW_USER_COOLDOWN_COINS = new ABVariableFloat("InterstitialValues." + LAUNCH_INTERSTITIAL_KEY, NEW_USER_COOLDOWN_COINS_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_LAUNCH_UPDATING_USER_COOLDOWN_COINS = new ABVariableFloat("InterstitialValues." + LAUNCH_INTERSTITIAL_KEY, UPDATING_USER_COOLDOWN_COINS_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_LAUNCH_GLOBAL_COOLDOWN_ENABLED = new ABVariableFloat("InterstitialValues." + LAUNCH_INTERSTITIAL_KEY, GLOBAL_COOLDOWN_ENABLED);
	public static readonly ABVariableFloat INTERSTITIAL_LAUNCH_GLOBAL_FREQUENCY_CAP_ENABLED = new ABVariableFloat("InterstitialValues." + LAUNCH_INTERSTITIAL_KEY, GLOBAL_FREQUENCY_CAP_ENABLED);
	
	// Idle interstitial info
	public static readonly ABVariableFloat INTERSTITIAL_IDLE_COOLDOWN = new ABVariableFloat("InterstitialValues." + IDLE_INTERSTITIAL_KEY, COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_IDLE_NEW_USER_COOLDOWN = new ABVariableFloat("InterstitialValues." + IDLE_INTERSTITIAL_KEY, NEW_USER_COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_IDLE_UPDATING_USER_COOLDOWN = new ABVariableFloat("InterstitialValues." + IDLE_INTERSTITIAL_KEY, UPDATING_USER_COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_IDLE_NEW_USER_COOLDOWN_COINS = new ABVariableFloat("InterstitialValues." + IDLE_INTERSTITIAL_KEY, NEW_USER_COOLDOWN_COINS_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_IDLE_UPDATING_USER_COOLDOWN_COINS = new ABVariableFloat("InterstitialValues." + IDLE_INTERSTITIAL_KEY, UPDATING_USER_COOLDOWN_COINS_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_IDLE_GLOBAL_COOLDOWN_ENABLED = new ABVariableFloat("InterstitialValues." + IDLE_INTERSTITIAL_KEY, GLOBAL_COOLDOWN_ENABLED);
	public static readonly ABVariableFloat INTERSTITIAL_IDLE_GLOBAL_FREQUENCY_CAP_ENABLED = new ABVariableFloat("InterstitialValues." + IDLE_INTERSTITIAL_KEY, GLOBAL_FREQUENCY_CAP_ENABLED);
	/// <summary>
	/// Uses IDLE_TIME_KEY, whose text "IdleDisplayTime" differs from the constant's name.
	/// </summary>
	public static readonly ABVariableFloat INTERSTITIAL_IDLE_DISPLAY_TIME = new ABVariableFloat("InterstitialValues." + IDLE_INTERSTITIAL_KEY, IDLE_TIME_KEY);
	
	// Out of coins (ad snap) interstitial info
	public static readonly ABVariableFloat INTERSTITIAL_OUT_OF_COINS_COOLDOWN = new ABVariableFloat("InterstitialValues." + OUT_OF_COINS_INTERSTITIAL_KEY, COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_OUT_OF_COINS_NEW_USER_COOLDOWN = new ABVariableFloat("InterstitialValues." + OUT_OF_COINS_INTERSTITIAL_KEY, NEW_USER_COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_OUT_OF_COINS_UPDATING_USER_COOLDOWN = new ABVariableFloat("InterstitialValues." + OUT_OF_COINS_INTERSTITIAL_KEY, UPDATING_USER_COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_OUT_OF_COINS_NEW_USER_COOLDOWN_COINS = new ABVariableFloat("InterstitialValues." + OUT_OF_COINS_INTERSTITIAL_KEY, NEW_USER_COOLDOWN_COINS_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_OUT_OF_COINS_UPDATING_USER_COOLDOWN_COINS = new ABVariableFloat("InterstitialValues." + OUT_OF_COINS_INTERSTITIAL_KEY, UPDATING_USER_COOLDOWN_COINS_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_OUT_OF_COINS_GLOBAL_COOLDOWN_ENABLED = new ABVariableFloat("InterstitialValues." + OUT_OF_COINS_INTERSTITIAL_KEY, GLOBAL_COOLDOWN_ENABLED);
	public static readonly ABVariableFloat INTERSTITIAL_OUT_OF_COINS_GLOBAL_FREQUENCY_CAP_ENABLED = new ABVariableFloat("InterstitialValues." + OUT_OF_COINS_INTERSTITIAL_KEY, GLOBAL_FREQUENCY_CAP_ENABLED);
	
	// Special collect interstitial info
	public static readonly ABVariableFloat INTERSTITIAL_SPECIAL_COLLECT_COOLDOWN = new ABVariableFloat("InterstitialValues." + SPECIAL_COLLECT_INTERSTITIAL_KEY, COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_SPECIAL_COLLECT_NEW_USER_COOLDOWN = new ABVariableFloat("InterstitialValues." + SPECIAL_COLLECT_INTERSTITIAL_KEY, NEW_USER_COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_SPECIAL_COLLECT_UPDATING_USER_COOLDOWN = new ABVariableFloat("InterstitialValues." + SPECIAL_COLLECT_INTERSTITIAL_KEY, UPDATING_USER_COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_SPECIAL_COLLECT_NEW_USER_COOLDOWN_COINS = new ABVariableFloat("InterstitialValues." + SPECIAL_COLLECT_INTERSTITIAL_KEY, NEW_USER_COOLDOWN_COINS_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_SPECIAL_COLLECT_UPDATING_USER_COOLDOWN_COINS = new ABVariableFloat("InterstitialValues." + SPECIAL_COLLECT_INTERSTITIAL_KEY, UPDATING_USER_COOLDOWN_COINS_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_SPECIAL_COLLECT_GLOBAL_COOLDOWN_ENABLED = new ABVariableFloat("InterstitialValues." + SPECIAL_COLLECT_INTERSTITIAL_KEY, GLOBAL_COOLDOWN_ENABLED);
	public static readonly ABVariableFloat INTERSTITIAL_SPECIAL_COLLECT_GLOBAL_FREQUENCY_CAP_ENABLED = new ABVariableFloat("InterstitialValues." + SPECIAL_COLLECT_INTERSTITIAL_KEY, GLOBAL_FREQUENCY_CAP_ENABLED);
	
	// Exit interstitial info
	public static readonly ABVariableFloat INTERSTITIAL_EXIT_COOLDOWN = new ABVariableFloat("InterstitialValues." + EXIT_INTERSTITIAL_KEY, COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_EXIT_NEW_USER_COOLDOWN = new ABVariableFloat("InterstitialValues." + EXIT_INTERSTITIAL_KEY, NEW_USER_COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_EXIT_UPDATING_USER_COOLDOWN = new ABVariableFloat("InterstitialValues." + EXIT_INTERSTITIAL_KEY, UPDATING_USER_COOLDOWN_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_EXIT_NEW_USER_COOLDOWN_COINS = new ABVariableFloat("InterstitialValues." + EXIT_INTERSTITIAL_KEY, NEW_USER_COOLDOWN_COINS_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_EXIT_UPDATING_USER_COOLDOWN_COINS = new ABVariableFloat("InterstitialValues." + EXIT_INTERSTITIAL_KEY, UPDATING_USER_COOLDOWN_COINS_KEY);
	public static readonly ABVariableFloat INTERSTITIAL_EXIT_GLOBAL_COOLDOWN_ENABLED = new ABVariableFloat("InterstitialValues." + EXIT_INTERSTITIAL_KEY, GLOBAL_COOLDOWN_ENABLED);
	public static readonly ABVariableFloat INTERSTITIAL_EXIT_GLOBAL_FREQUENCY_CAP_ENABLED = new ABVariableFloat("InterstitialValues." + EXIT_INTERSTITIAL_KEY, GLOBAL_FREQUENCY_CAP_ENABLED);

	/// <summary>
	/// Only Valid to change
	/// </summary>

	//low supply settings
	public static readonly ABVariableInt REGEN_LIMIT_BASE = new ABVariableInt ("CrowdControl", "Regen.RegenLimitBase");
	/// <summary>
	/// The base online and offline regen seconds come from the "Global" group, unlike the
	/// "CrowdControl" regen limit and tables around them.
	/// </summary>
	public static readonly ABVariableInt ONLINE_REGEN_BASE_SECONDS = new ABVariableInt("Global", "ONLINE_REGEN_SECONDS");
	public static readonly ABVariableInt OFFLINE_REGEN_BASE_SECONDS = new ABVariableInt ("Global", "OFFLINE_REGEN_SECONDS");
	/// <summary>
	/// Array settings holding one int per entry, read whole through Value. The plain tables use
	/// "Regen.Version2.*" names, while the *_TWO tables use "Regen.Version2.Incentivized*" names,
	/// so each pair is separate.
	/// </summary>
	public static readonly ABVariableArrayInt BONUS_ONLINE_REGEN_RATE_SECONDS_ONE_VERSION_2 = new ABVariableArrayInt ("CrowdControl", "Regen.Version2.OnlineRegenRate");
	public static readonly ABVariableArrayInt BONUS_OFFLINE_REGEN_RATE_SECONDS_ONE_VERSION_2 = new ABVariableArrayInt ("CrowdControl", "Regen.Version2.OfflineRegenRate");
	public static readonly ABVariableArrayInt BONUS_ONLINE_REGEN_RATE_SECONDS_TWO = new ABVariableArrayInt ("CrowdControl", "Regen.Version2.IncentivizedOnlineRegenRate");
	public static readonly ABVariableArrayInt BONUS_OFFLINE_REGEN_RATE_SECONDS_TWO = new ABVariableArrayInt ("CrowdControl", "Regen.Version2.IncentivizedOfflineRegenRate");
	public static readonly ABVariableArrayInt BONUS_COIN_REGEN_LIMIT_ONE_VERSION_2 = new ABVariableArrayInt ("CrowdControl", "Regen.Version2.BonusCoinRegenLimit");
	public static readonly ABVariableArrayInt BONUS_COIN_REGEN_LIMIT_TWO = new ABVariableArrayInt ("CrowdControl", "Regen.Version2.IncentivizedBonusCoinRegenLimit");

	//dozer dollars
	public static readonly ABVariableBool DOZER_DOLLAR_COIN_ENABLED = new ABVariableBool ("CrowdControl", "DozerDollarCoin.Enable");
	public static readonly ABVariableInt DOZER_DOLLAR_COIN_COOLDOWN = new ABVariableInt ("CrowdControl", "DozerDollarCoin.CooldownSec");
	
	/// <summary>
	/// Purchasing
	/// </summary>
	public static readonly ABVariableInt PRIMARY_CURRENCY_STARTING_AMOUNT = new ABVariableInt ("CrowdControl", "Purchasing.CoinBalanceStart");
	/// <summary>
	/// Starting balances and the earned/bought multipliers are ints from "CrowdControl". The cost
	/// multiplier below is a float from the "Purchasing" group.
	/// </summary>
	public static readonly ABVariableInt PREMIUM_CURRENCY_STARTING_AMOUNT = new ABVariableInt ("CrowdControl", "Purchasing.DozerDollarBalanceStart");
	public static readonly ABVariableInt DOZER_DOLLAR_EARNED_MULTIPLIER = new ABVariableInt ("CrowdControl", "DozerDollarCoin.Multiplier.Earned");
	public static readonly ABVariableInt DOZER_DOLLAR_BOUGHT_MULTIPLIER = new ABVariableInt ("CrowdControl", "DozerDollarCoin.Multiplier.Bought");
	public static readonly ABVariableFloat DOZER_DOLLAR_COST_MULTIPLIER = new ABVariableFloat ("Purchasing", "Purchasing.Multiplier.Cost");
	
	/// <summary>
	/// Dozer-dollar prices of in-game items, all ints in "Purchasing". The three slot-spin tiers
	/// are also reached by id through get_slot_spin_cost.
	/// </summary>
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_COIN_SHOWER = new ABVariableInt ("Purchasing", "Purchasing.Cost.CoinShower");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_COIN_WALL = new ABVariableInt ("Purchasing", "Purchasing.Cost.CoinWall");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_PRIZE_BOX = new ABVariableInt ("Purchasing", "Purchasing.Cost.PrizeBox");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_GIFT_COIN = new ABVariableInt ("Purchasing", "Purchasing.Cost.GiftCoin");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_GIANT_COIN = new ABVariableInt ("Purchasing", "Purchasing.Cost.BigCoin");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_CHANCE_CHIP = new ABVariableInt ("Purchasing", "Purchasing.Cost.ChanceChip");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_SPEED_COIN = new ABVariableInt ("Purchasing", "Purchasing.Cost.SpeedCoin");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_PRIZE_LINE_TIER_UNLOCK = new ABVariableInt ("Purchasing", "Purchasing.Cost.PrizeTier");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_IMPULSE_SPAWN = new ABVariableInt ("Purchasing", "Purchasing.Cost.ImpulseSpawn");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_IMPULSE_SAVE = new ABVariableInt ("Purchasing", "Purchasing.Cost.ImpulseSave");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_SLOT_SPINS_TIER_1 = new ABVariableInt ("Purchasing", "Purchasing.Cost.SlotSpins.Tier1");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_SLOT_SPINS_TIER_2 = new ABVariableInt ("Purchasing", "Purchasing.Cost.SlotSpins.Tier2");
	public static readonly ABVariableInt PREMIUM_CURRENCY_COST_SLOT_SPINS_TIER_3 = new ABVariableInt ("Purchasing", "Purchasing.Cost.SlotSpins.Tier3");

	/// <summary>
	/// Maps "SlotSpinsTier1", "SlotSpinsTier2" or "SlotSpinsTier3" to that tier's cost Value.
	/// Comparison is exact string equality, so "slotspinstier2" or a null id falls through to the
	/// last branch.
	/// </summary>
	public static int get_slot_spin_cost(string id)
	{
		if (id == SLOT_SPINS_TIER_1_KEY)
		{
			return PREMIUM_CURRENCY_COST_SLOT_SPINS_TIER_1.Value;
		}
		else if (id == SLOT_SPINS_TIER_2_KEY)
		{
			return PREMIUM_CURRENCY_COST_SLOT_SPINS_TIER_2.Value;
		}
		else if (id == SLOT_SPINS_TIER_3_KEY)
		{
			return PREMIUM_CURRENCY_COST_SLOT_SPINS_TIER_3.Value;
		}
		else
		{
			// Any id that is not one of the three tiers gets the tier 1 price, with no error or
			// log.
			return PREMIUM_CURRENCY_COST_SLOT_SPINS_TIER_1.Value;
		}
	}
	
	/// <summary>
	/// Dozer Dollar amount per puzzle
	/// </summary>
	public static readonly ABVariableArrayInt DOZER_DOLLAR_EARN_PUZZLE_PIRATE_SHIP = new ABVariableArrayInt ("Purchasing", "Purchasing.Dollars.Puzzle.PirateShip");
	/// <summary>
	/// Per-level earnings tables that get_puzzle_dozer_dollar_earnings finds by name, so each name
	/// must remain "Purchasing.Dollars.Puzzle." plus the id callers pass. For example,
	/// "PirateMap.Skull" selects DOZER_DOLLAR_EARN_PUZZLE_PIRATE_MAP_00_SKULL, and the ghost-ship
	/// id must be written "PirateMap.Ghostship" with a lowercase s.
	/// </summary>
	public static readonly ABVariableArrayInt DOZER_DOLLAR_EARN_PUZZLE_COIN_WHALE = new ABVariableArrayInt ("Purchasing", "Purchasing.Dollars.Puzzle.CoinWhale");
	public static readonly ABVariableArrayInt DOZER_DOLLAR_EARN_PUZZLE_SHIP_WRECK = new ABVariableArrayInt ("Purchasing", "Purchasing.Dollars.Puzzle.ShipWreck");
	public static readonly ABVariableArrayInt DOZER_DOLLAR_EARN_PUZZLE_PIRATE_MAP_00_GHOST_SHIP = new ABVariableArrayInt("Purchasing", "Purchasing.Dollars.Puzzle.PirateMap.Ghostship");
	public static readonly ABVariableArrayInt DOZER_DOLLAR_EARN_PUZZLE_PIRATE_MAP_00_SKULL = new ABVariableArrayInt ("Purchasing", "Purchasing.Dollars.Puzzle.PirateMap.Skull");
	public static readonly ABVariableArrayInt DOZER_DOLLAR_EARN_PUZZLE_PIRATE_MAP_00_TAVERN = new ABVariableArrayInt ("Purchasing", "Purchasing.Dollars.Puzzle.PirateMap.Tavern");

	/// <summary>
	/// The Dozer dollars a puzzle earns per reward level, from its "Purchasing.Dollars.Puzzle.<id>"
	/// variable. A puzzle with no table earns no Dozer dollars: one level of 0.
	/// </summary>
	public static int[] get_puzzle_dozer_dollar_earnings(string puzzle_id)
	{
		// Builds the full name, e.g. "CoinWhale" → "Purchasing.Dollars.Puzzle.CoinWhale". The as
		// cast gives null both when no variable has that name and when one exists with a different
		// type.
		ABVariableArrayInt variable = find("Purchasing.Dollars.Puzzle." + puzzle_id) as ABVariableArrayInt;
		// An empty table is handled like a missing one, so the result always has at least one
		// element.
		if (variable == null || variable.Value.Length == 0)
		{
			// A new one-element array holding 0, allocated on each call, so writing to it affects
			// no variable.
			return new int[1];
		}
		return variable.Value;
	}
	
	/// <summary>
	/// Dozer Dollar amount per notification
	/// </summary>
	public static readonly ABVariableInt DOZER_DOLLAR_EARN_NOTIFICATIONS = new ABVariableInt ("Purchasing", "Purchasing.Dollars.PerNotifications");


	/// <summary>
	/// Tapjoy Incentivized Ad Reward Amounts
	/// </summary>
	public static readonly ABVariableInt TAPJOY_UNCOMMON_REWARD_THRESHOLD = new ABVariableInt ("Purchasing", "Purchasing.Tapjoy.MediumReward.Threshold");
	/// <summary>
	/// The two reward thresholds are separate ints; the local 375 constant is not passed to either
	/// constructor.
	/// </summary>
	public static readonly ABVariableInt TAPJOY_RARE_REWARD_THRESHOLD = new ABVariableInt ("Purchasing", "Purchasing.Tapjoy.HighReward.Threshold");

	public static readonly ABVariableInt TAPJOY_DOZER_DOLLAR_REWARD_AMOUNT = new ABVariableInt ("Purchasing", "Purchasing.Tapjoy.DozerDollarReward.Amount");
	/// <summary>
	/// Read by IsImpulseSaveEnabled and IsImpulseSpawnEnabled, which compare a lowercased,
	/// space-free copy of the text rather than the raw value.
	/// </summary>
	public static readonly ABVariableString IMPULSE_SAVE_SYSTEM_TYPE = new ABVariableString("CrowdControl", "Impulse.Save.SystemType");
	public static readonly ABVariableString IMPULSE_SPAWN_SYSTEM_TYPE = new ABVariableString("CrowdControl", "Impulse.Spawn.SystemType");
	

	/// <summary>
	/// Shop pricing
	/// </summary>
	public static readonly ABVariableBool SHOP_PRICES_ENABLED = new ABVariableBool("Purchasing", "Shop.PriceABTestingEnabled", false);

	// Primary prices
	public static readonly ABVariableInt SHOP_PRIMARY_CURRENCY_TIER_1_VALUE = new ABVariableInt("Purchasing", "Shop.PrimaryCurrencyTier1.Value");
	/// <summary>
	/// Each tier has four settings whose names follow
	/// "Shop.&lt;Currency&gt;Tier&lt;n&gt;[Sale].&lt;Value|ProductId&gt;", the shape
	/// get_shop_variable_name builds. A renamed field is no longer found through
	/// get_shop_value_string or get_shop_value_int.
	/// </summary>
	public static readonly ABVariableInt SHOP_PRIMARY_CURRENCY_TIER_1_SALE_VALUE = new ABVariableInt("Purchasing", "Shop.PrimaryCurrencyTier1Sale.Value");
	public static readonly ABVariableString SHOP_PRIMARY_CURRENCY_TIER_1_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PrimaryCurrencyTier1.ProductId");
	public static readonly ABVariableString SHOP_PRIMARY_CURRENCY_TIER_1_SALE_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PrimaryCurrencyTier1Sale.ProductId");

	public static readonly ABVariableInt SHOP_PRIMARY_CURRENCY_TIER_2_VALUE = new ABVariableInt("Purchasing", "Shop.PrimaryCurrencyTier2.Value");
	public static readonly ABVariableInt SHOP_PRIMARY_CURRENCY_TIER_2_SALE_VALUE = new ABVariableInt("Purchasing", "Shop.PrimaryCurrencyTier2Sale.Value");
	public static readonly ABVariableString SHOP_PRIMARY_CURRENCY_TIER_2_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PrimaryCurrencyTier2.ProductId");
	public static readonly ABVariableString SHOP_PRIMARY_CURRENCY_TIER_2_SALE_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PrimaryCurrencyTier2Sale.ProductId");

	public static readonly ABVariableInt SHOP_PRIMARY_CURRENCY_TIER_3_VALUE = new ABVariableInt("Purchasing", "Shop.PrimaryCurrencyTier3.Value");
	public static readonly ABVariableInt SHOP_PRIMARY_CURRENCY_TIER_3_SALE_VALUE = new ABVariableInt("Purchasing", "Shop.PrimaryCurrencyTier3Sale.Value");
	public static readonly ABVariableString SHOP_PRIMARY_CURRENCY_TIER_3_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PrimaryCurrencyTier3.ProductId");
	public static readonly ABVariableString SHOP_PRIMARY_CURRENCY_TIER_3_SALE_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PrimaryCurrencyTier3Sale.ProductId");

	public static readonly ABVariableInt SHOP_PRIMARY_CURRENCY_TIER_4_VALUE = new ABVariableInt("Purchasing", "Shop.PrimaryCurrencyTier4.Value");
	public static readonly ABVariableInt SHOP_PRIMARY_CURRENCY_TIER_4_SALE_VALUE = new ABVariableInt("Purchasing", "Shop.PrimaryCurrencyTier4Sale.Value");
	public static readonly ABVariableString SHOP_PRIMARY_CURRENCY_TIER_4_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PrimaryCurrencyTier4.ProductId");
	public static readonly ABVariableString SHOP_PRIMARY_CURRENCY_TIER_4_SALE_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PrimaryCurrencyTier4Sale.ProductId");

	// Premium prices
	public static readonly ABVariableInt SHOP_PREMIUM_CURRENCY_TIER_1_VALUE = new ABVariableInt("Purchasing", "Shop.PremiumCurrencyTier1.Value");
	/// <summary>
	/// Premium prices have three tiers, matching the three premium *_DEFAULT sets that
	/// get_shop_default_value returns.
	/// </summary>
	public static readonly ABVariableInt SHOP_PREMIUM_CURRENCY_TIER_1_SALE_VALUE = new ABVariableInt("Purchasing", "Shop.PremiumCurrencyTier1Sale.Value");
	public static readonly ABVariableString SHOP_PREMIUM_CURRENCY_TIER_1_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PremiumCurrencyTier1.ProductId");
	public static readonly ABVariableString SHOP_PREMIUM_CURRENCY_TIER_1_SALE_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PremiumCurrencyTier1Sale.ProductId");

	public static readonly ABVariableInt SHOP_PREMIUM_CURRENCY_TIER_2_VALUE = new ABVariableInt("Purchasing", "Shop.PremiumCurrencyTier2.Value");
	public static readonly ABVariableInt SHOP_PREMIUM_CURRENCY_TIER_2_SALE_VALUE = new ABVariableInt("Purchasing", "Shop.PremiumCurrencyTier2Sale.Value");
	public static readonly ABVariableString SHOP_PREMIUM_CURRENCY_TIER_2_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PremiumCurrencyTier2.ProductId");
	public static readonly ABVariableString SHOP_PREMIUM_CURRENCY_TIER_2_SALE_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PremiumCurrencyTier2Sale.ProductId");

	public static readonly ABVariableInt SHOP_PREMIUM_CURRENCY_TIER_3_VALUE = new ABVariableInt("Purchasing", "Shop.PremiumCurrencyTier3.Value");
	public static readonly ABVariableInt SHOP_PREMIUM_CURRENCY_TIER_3_SALE_VALUE = new ABVariableInt("Purchasing", "Shop.PremiumCurrencyTier3Sale.Value");
	public static readonly ABVariableString SHOP_PREMIUM_CURRENCY_TIER_3_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PremiumCurrencyTier3.ProductId");
	public static readonly ABVariableString SHOP_PREMIUM_CURRENCY_TIER_3_SALE_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.PremiumCurrencyTier3Sale.ProductId");

	/// <summary>
	/// Defaults to false and is separate from SHOP_PRICES_ENABLED; the shop helpers here read only
	/// the latter.
	/// </summary>
	public static readonly ABVariableBool SHOP_LAYOUT_ENABLED = new ABVariableBool("Global", "ShopLayoutExperimentEnabled", false);
	public static readonly ABVariableString SHOP_SALE_TEXT = new ABVariableString("Purchasing", "Shop.SaleText");

	/// <summary>
	/// A shop value by currency ("PrimaryCurrency", "PremiumCurrency"), tier ("Tier1") and field
	/// ("ProductID", "SaleProductID", "Value", "SaleValue"): the SHOP_* variable while SHOP_PRICES_ENABLED,
	/// else the *_DEFAULT constant, and the variable where there is no constant.
	/// </summary>
	public static string get_shop_value_string(string currency, string tier, string field)
	{
		// The as cast keeps only string defaults. A boxed int default (a premium Value or
		// SaleValue) becomes null here, so this method reads those fields from the variable by
		// name even while SHOP_PRICES_ENABLED is off.
		string default_value = get_shop_default_value(currency, tier, field) as string;
		// Example: ("PremiumCurrency", "Tier2", "ProductID") with the flag off returns
		// "currency.dozerdollar.variant.two". With the flag on, it returns the Value of the string
		// variable named "Shop.PremiumCurrencyTier2.ProductId", or null when get_string finds
		// none.
		return SHOP_PRICES_ENABLED.Value || default_value == null ? get_string(get_shop_variable_name(currency, tier, field)) : default_value;
	}

	/// <summary>
	/// Integer counterpart of get_shop_value_string. The local default wins only when
	/// SHOP_PRICES_ENABLED is off and the switch has a default for the field.
	/// </summary>
	public static int get_shop_value_int(string currency, string tier, string field)
	{
		object default_value = get_shop_default_value(currency, tier, field);
		// Example: ("PremiumCurrency", "Tier3", "SaleValue") with the flag off gives 200.
		// ("PrimaryCurrency", "Tier1", "Value") has no default, so it reads
		// "Shop.PrimaryCurrencyTier1.Value" and gives 0 when no int variable has that name. The
		// field must be Value or SaleValue, because the ProductID defaults are strings and cannot
		// be unboxed to int.
		return SHOP_PRICES_ENABLED.Value || default_value == null ? get_int(get_shop_variable_name(currency, tier, field)) : (int) default_value;
	}

	/// <summary>
	/// ("PrimaryCurrency", "Tier1", "SaleProductID") names SHOP_PRIMARY_CURRENCY_TIER_1_SALE_PRODUCT_ID,
	/// "Shop.PrimaryCurrencyTier1Sale.ProductId".
	/// </summary>
	private static string get_shop_variable_name(string currency, string tier, string field)
	{
		// Any field starting with "Sale" inserts "Sale" after the tier, so "SaleValue" gives
		// "Shop.<currency><tier>Sale.Value".
		string sale = field.StartsWith("Sale") ? "Sale" : string.Empty;
		// Case-sensitive: only a field ending in "ProductID" maps to the "ProductId" setting.
		// Every other field, including "ProductId" spelt with a lowercase d, maps to "Value".
		string setting = field.EndsWith("ProductID") ? "ProductId" : "Value";
		// Joins currency and tier with no separator. For example, ("PremiumCurrency", "Tier3",
		// "Value") → "Shop.PremiumCurrencyTier3.Value", the name of
		// SHOP_PREMIUM_CURRENCY_TIER_3_VALUE.
		return "Shop." + currency + tier + sale + "." + setting;
	}

	/// <summary>
	/// Local fallback for a shop field, keyed by "&lt;currency&gt;.&lt;tier&gt;.&lt;field&gt;". It
	/// returns a string for ProductID and SaleProductID, a boxed int for premium Value and
	/// SaleValue, and null for anything else, including every primary Value or SaleValue and tiers
	/// outside the tables such as premium Tier4.
	/// </summary>
	private static object get_shop_default_value(string currency, string tier, string field)
	{
		// The key is matched exactly and case-sensitively, so "premiumcurrency.tier1.value"
		// matches no case and returns null.
		switch (currency + "." + tier + "." + field) {
		case "PrimaryCurrency.Tier1.ProductID":
			return PRIMARY_CURRENCY_TIER_1_PRODUCT_ID_DEFAULT;
		case "PrimaryCurrency.Tier1.SaleProductID":
			return PRIMARY_CURRENCY_TIER_1_SALE_PRODUCT_ID_DEFAULT;
		case "PrimaryCurrency.Tier2.ProductID":
			return PRIMARY_CURRENCY_TIER_2_PRODUCT_ID_DEFAULT;
		case "PrimaryCurrency.Tier2.SaleProductID":
			return PRIMARY_CURRENCY_TIER_2_SALE_PRODUCT_ID_DEFAULT;
		case "PrimaryCurrency.Tier3.ProductID":
			return PRIMARY_CURRENCY_TIER_3_PRODUCT_ID_DEFAULT;
		case "PrimaryCurrency.Tier3.SaleProductID":
			return PRIMARY_CURRENCY_TIER_3_SALE_PRODUCT_ID_DEFAULT;
		case "PrimaryCurrency.Tier4.ProductID":
			return PRIMARY_CURRENCY_TIER_4_PRODUCT_ID_DEFAULT;
		case "PrimaryCurrency.Tier4.SaleProductID":
			return PRIMARY_CURRENCY_TIER_4_SALE_PRODUCT_ID_DEFAULT;
		case "PremiumCurrency.Tier1.ProductID":
			return PREMIUM_CURRENCY_TIER_1_PRODUCT_ID_DEFAULT;
		case "PremiumCurrency.Tier1.SaleProductID":
			return PREMIUM_CURRENCY_TIER_1_SALE_PRODUCT_ID_DEFAULT;
		case "PremiumCurrency.Tier1.Value":
			return PREMIUM_CURRENCY_TIER_1_VALUE_DEFAULT;
		case "PremiumCurrency.Tier1.SaleValue":
			return PREMIUM_CURRENCY_TIER_1_SALE_VALUE_DEFAULT;
		case "PremiumCurrency.Tier2.ProductID":
			return PREMIUM_CURRENCY_TIER_2_PRODUCT_ID_DEFAULT;
		case "PremiumCurrency.Tier2.SaleProductID":
			return PREMIUM_CURRENCY_TIER_2_SALE_PRODUCT_ID_DEFAULT;
		case "PremiumCurrency.Tier2.Value":
			return PREMIUM_CURRENCY_TIER_2_VALUE_DEFAULT;
		case "PremiumCurrency.Tier2.SaleValue":
			return PREMIUM_CURRENCY_TIER_2_SALE_VALUE_DEFAULT;
		case "PremiumCurrency.Tier3.ProductID":
			return PREMIUM_CURRENCY_TIER_3_PRODUCT_ID_DEFAULT;
		case "PremiumCurrency.Tier3.SaleProductID":
			return PREMIUM_CURRENCY_TIER_3_SALE_PRODUCT_ID_DEFAULT;
		case "PremiumCurrency.Tier3.Value":
			return PREMIUM_CURRENCY_TIER_3_VALUE_DEFAULT;
		case "PremiumCurrency.Tier3.SaleValue":
			return PREMIUM_CURRENCY_TIER_3_SALE_VALUE_DEFAULT;
		}
		// A null result makes both callers read the SHOP_* variable, whatever SHOP_PRICES_ENABLED
		// says.
		return null;
	}

	/// <summary>
	/// Sale
	/// </summary>
	public static readonly ABVariableBool STARTER_PACK_ENABLED = new ABVariableBool("Purchasing", "Shop.Sales.StarterPack.Enabled");

	/// <summary>
	/// Only the first starter pack has the coin-drop and idle-time requirement fields.
	/// STARTER_PACK_02 and the value pack have none, and the default sale pack also has no decoy
	/// product id or duration.
	/// </summary>
	public static readonly ABVariableInt STARTER_PACK_01_PRIMARY_CURRENCY = new ABVariableInt("Purchasing", "Shop.Sales.StarterPack.PrimaryCurrency.Amount");
	public static readonly ABVariableInt STARTER_PACK_01_PREMIUM_CURRENCY = new ABVariableInt("Purchasing", "Shop.Sales.StarterPack.PremiumCurrency.Amount");
	public static readonly ABVariableString STARTER_PACK_01_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.Sales.StarterPack.ProductID");
	public static readonly ABVariableString STARTER_PACK_01_DECOY_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.Sales.StarterPack.DecoyProductID");
	/// <summary>
	/// Offer value and offer text are both strings, so any number in them is shown as text and not
	/// calculated here.
	/// </summary>
	public static readonly ABVariableString STARTER_PACK_01_OFFER_VALUE = new ABVariableString("Purchasing", "Shop.Sales.StarterPack.OfferValue");
	public static readonly ABVariableString STARTER_PACK_01_OFFER_TEXT = new ABVariableString("Purchasing", "Shop.Sales.StarterPack.OfferText");
	/// <summary>
	/// A float number of hours, so fractional durations such as 1.5 are allowed.
	/// </summary>
	public static readonly ABVariableFloat STARTER_PACK_01_DURATION_HOURS = new ABVariableFloat("Purchasing", "Shop.Sales.StarterPack.DurationHours");
	public static readonly ABVariableInt STARTER_PACK_01_REQUIREMENT_COIN_DROPS = new ABVariableInt("Purchasing", "Shop.Sales.StarterPack.Requirement.CoinDrops");
	public static readonly ABVariableFloat STARTER_PACK_01_REQUIREMENT_IDLE_TIME = new ABVariableFloat("Purchasing", "Shop.Sales.StarterPack.Requirement.IdleTime");

	/// <summary>
	/// Second starter pack: the same amount, product, decoy, offer and duration settings as the
	/// first, under "Shop.Sales.StarterPack2.*" names.
	/// </summary>
	public static readonly ABVariableInt STARTER_PACK_02_PRIMARY_CURRENCY = new ABVariableInt("Purchasing", "Shop.Sales.StarterPack2.PrimaryCurrency.Amount");
	public static readonly ABVariableInt STARTER_PACK_02_PREMIUM_CURRENCY = new ABVariableInt("Purchasing", "Shop.Sales.StarterPack2.PremiumCurrency.Amount");
	public static readonly ABVariableString STARTER_PACK_02_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.Sales.StarterPack2.ProductID");
	public static readonly ABVariableString STARTER_PACK_02_DECOY_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.Sales.StarterPack2.DecoyProductID");
	public static readonly ABVariableString STARTER_PACK_02_OFFER_VALUE = new ABVariableString("Purchasing", "Shop.Sales.StarterPack2.OfferValue");
	public static readonly ABVariableString STARTER_PACK_02_OFFER_TEXT = new ABVariableString("Purchasing", "Shop.Sales.StarterPack2.OfferText");
	public static readonly ABVariableFloat STARTER_PACK_02_DURATION_HOURS = new ABVariableFloat("Purchasing", "Shop.Sales.StarterPack2.DurationHours");

	public static readonly ABVariableInt VALUE_PACK_01_PRIMARY_CURRENCY = new ABVariableInt("Purchasing", "Shop.Sales.ValuePack.PrimaryCurrency.Amount");
	public static readonly ABVariableInt VALUE_PACK_01_PREMIUM_CURRENCY = new ABVariableInt("Purchasing", "Shop.Sales.ValuePack.PremiumCurrency.Amount");
	public static readonly ABVariableString VALUE_PACK_01_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.Sales.ValuePack.ProductID");
	public static readonly ABVariableString VALUE_PACK_01_DECOY_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.Sales.ValuePack.DecoyProductID");
	public static readonly ABVariableString VALUE_PACK_01_OFFER_VALUE = new ABVariableString("Purchasing", "Shop.Sales.ValuePack.OfferValue");
	public static readonly ABVariableString VALUE_PACK_01_OFFER_TEXT = new ABVariableString("Purchasing", "Shop.Sales.ValuePack.OfferText");
	public static readonly ABVariableFloat VALUE_PACK_01_DURATION_HOURS = new ABVariableFloat("Purchasing", "Shop.Sales.ValuePack.DurationHours");

	/// <summary>
	/// The default sale pack's settings use "Shop.Sales.DefaultSale.*" names and include no decoy
	/// product id or duration.
	/// </summary>
	public static readonly ABVariableInt DEFAULT_SALE_PACK_PRIMARY_CURRENCY = new ABVariableInt("Purchasing", "Shop.Sales.DefaultSale.PrimaryCurrency.Amount");
	public static readonly ABVariableInt DEFAULT_SALE_PACK_PREMIUM_CURRENCY = new ABVariableInt("Purchasing", "Shop.Sales.DefaultSale.PremiumCurrency.Amount");
	public static readonly ABVariableString DEFAULT_SALE_PACK_PRODUCT_ID = new ABVariableString("Purchasing", "Shop.Sales.DefaultSale.ProductID");
	public static readonly ABVariableString DEFAULT_SALE_PACK_OFFER_VALUE = new ABVariableString("Purchasing", "Shop.Sales.DefaultSale.OfferValue");
	public static readonly ABVariableString DEFAULT_SALE_PACK_OFFER_TEXT = new ABVariableString("Purchasing", "Shop.Sales.DefaultSale.OfferText");


	// Other purchasing
	public static readonly ABVariableInt FREE_COINS_HIGHLIGHT_THRESHOLD = new ABVariableInt("Purchasing", "Shop.Sales.HighlightFreeCoins.Threshold");
	
	
	/// <summary>
	/// HUD Menu Toast
	/// </summary>
	public static readonly ABVariableBool HUD_MENU_ENABLED = new ABVariableBool("CrowdControl", "HUDButtons.En");
	/// <summary>
	/// Toast fields given a third argument carry a local default; here it is 60.
	/// </summary>
	public static readonly ABVariableInt TOAST_GLOBAL_COOLDOWN = new ABVariableInt("Toast", "GlobalToastCooldown", 60);
	
	/// <summary>
	/// 60f * 60f = 3600 seconds, one hour. The free-coins badge below uses the same default.
	/// </summary>
	public static readonly ABVariableFloat TOAST_NOTIFICATION_BADGE_SHOP_COOLDOWN = new ABVariableFloat("Toast", "NotificationBadge.Shop.Cooldown", 60f * 60f);	//in seconds
	public static readonly ABVariableFloat TOAST_NOTIFICATION_BADGE_FREE_COINS_COOLDOWN = new ABVariableFloat("Toast", "NotificationBadge.FreeCoins.Cooldown", 60f * 60f);	//in seconds
	/// <summary>
	/// Built without a default argument, unlike the two badge cooldowns above.
	/// </summary>
	public static readonly ABVariableFloat TOAST_NOTIFICATION_BADGE_DAILY_GIFT_COOLDOWN = new ABVariableFloat("Toast", "NotificationBadge.DailyGift.Cooldown");	//in seconds

	/// <summary>
	/// Each message type has duration, priority and display-cooldown ints. The default priorities
	/// of the four types are 2, 3, 0 and 1, so none tie unless the variables' values make them tie.
	/// </summary>
	public static readonly ABVariableInt TOAST_DAILY_GIFT_DURATION = new ABVariableInt("Toast", "Messages.DailyGift.Duration", 4);
	public static readonly ABVariableInt TOAST_DAILY_GIFT_PRIORITY = new ABVariableInt("Toast", "Messages.DailyGift.Priority", 2);
	public static readonly ABVariableInt TOAST_DAILY_GIFT_DISPLAY_COOLDOWN = new ABVariableInt("Toast", "Messages.DailyGift.DisplayCooldown", 0);

	public static readonly ABVariableInt TOAST_CHIP_DOZER_UNLOCK_DURATION = new ABVariableInt("Toast", "Messages.ChipDozer.Duration", 4);
	public static readonly ABVariableInt TOAST_CHIP_DOZER_UNLOCK_PRIORITY = new ABVariableInt("Toast", "Messages.ChipDozer.Priority", 3);
	public static readonly ABVariableInt TOAST_CHIP_DOZER_UNLOCK_DISPLAY_COOLDOWN = new ABVariableInt("Toast", "Messages.ChipDozer.DisplayCooldown", 600);

	/// <summary>
	/// Its default duration of 4000 is in the same unit as the 4 used by the other message
	/// durations; both come straight from the constructors.
	/// </summary>
	public static readonly ABVariableInt TOAST_SPECIAL_OFFER_DURATION = new ABVariableInt("Toast", "Messages.SpecialOffer.Duration", 4000);
	public static readonly ABVariableInt TOAST_SPECIAL_OFFER_PRIORITY = new ABVariableInt("Toast", "Messages.SpecialOffer.Priority", 0);
	public static readonly ABVariableInt TOAST_SPECIAL_OFFER_DISPLAY_COOLDOWN = new ABVariableInt("Toast", "Messages.SpecialOffer.DisplayCooldown", 1200);

	public static readonly ABVariableInt TOAST_FREE_COINS_DURATION = new ABVariableInt("Toast", "Messages.FreeCoins.Duration", 4);
	public static readonly ABVariableInt TOAST_FREE_COINS_PRIORITY = new ABVariableInt("Toast", "Messages.FreeCoins.Priority", 1);
	public static readonly ABVariableInt TOAST_FREE_COINS_DISPLAY_COOLDOWN = new ABVariableInt("Toast", "Messages.FreeCoins.DisplayCooldown", 0);

	// Slotomania promo
	public static readonly ABVariableBool TOAST_SLOTOMANIA_ENABLED = new ABVariableBool("Toast", "Messages.Slotomania.Enabled", false);
	/// <summary>
	/// Each cross-promo app has five toast settings: the enabled flag above (default false) plus
	/// priority, duration, minimum level and total days. The get_toast_* methods choose among them
	/// by app key.
	/// </summary>
	public static readonly ABVariableInt TOAST_SLOTOMANIA_PRIORITY_VALUE = new ABVariableInt("Toast", "Messages.Slotomania.Priority.Value");
	public static readonly ABVariableFloat TOAST_SLOTOMANIA_DURATION = new ABVariableFloat("Toast", "Messages.Slotomania.Duration");
	public static readonly ABVariableInt TOAST_SLOTOMANIA_MIN_LEVEL = new ABVariableInt("Toast", "Messages.Slotomania.Level.Min");
	public static readonly ABVariableInt TOAST_SLOTOMANIA_TOTAL_DAYS = new ABVariableInt("Toast", "Messages.Slotomania.TotalDays.Max");

	// Caesar slot promo
	public static readonly ABVariableBool TOAST_CAESAR_SLOT_ENABLED = new ABVariableBool("Toast", "Messages.CaesarSlot.Enabled", false);
	public static readonly ABVariableInt TOAST_CAESAR_SLOT_PRIORITY_VALUE = new ABVariableInt("Toast", "Messages.CaesarSlot.Priority.Value");
	public static readonly ABVariableFloat TOAST_CAESAR_SLOT_DURATION = new ABVariableFloat("Toast", "Messages.CaesarSlot.Duration");
	public static readonly ABVariableInt TOAST_CAESAR_SLOT_MIN_LEVEL = new ABVariableInt("Toast", "Messages.CaesarSlot.Level.Min");
	public static readonly ABVariableInt TOAST_CAESAR_SLOT_TOTAL_DAYS = new ABVariableInt("Toast", "Messages.CaesarSlot.TotalDays.Max");
	
	// Prize claw 2 promo
	public static readonly ABVariableBool TOAST_PC2_ENABLED = new ABVariableBool("Toast", "Messages.PrizeClaw2.Enabled", false);
	public static readonly ABVariableInt TOAST_PC2_PRIORITY_VALUE = new ABVariableInt("Toast", "Messages.PrizeClaw2.Priority.Value");
	public static readonly ABVariableFloat TOAST_PC2_DURATION = new ABVariableFloat("Toast", "Messages.PrizeClaw2.Duration");
	public static readonly ABVariableInt TOAST_PC2_MIN_LEVEL = new ABVariableInt("Toast", "Messages.PrizeClaw2.Level.Min");
	public static readonly ABVariableInt TOAST_PC2_TOTAL_DAYS = new ABVariableInt("Toast", "Messages.PrizeClaw2.TotalDays.Max");
	
	// BoA promo
	public static readonly ABVariableBool TOAST_BOA_ENABLED = new ABVariableBool("Toast", "Messages.BoA.Enabled", false);
	public static readonly ABVariableInt TOAST_BOA_PRIORITY_VALUE = new ABVariableInt("Toast", "Messages.BoA.Priority.Value");
	public static readonly ABVariableFloat TOAST_BOA_DURATION = new ABVariableFloat("Toast", "Messages.BoA.Duration");
	public static readonly ABVariableInt TOAST_BOA_MIN_LEVEL = new ABVariableInt("Toast", "Messages.BoA.Level.Min");
	public static readonly ABVariableInt TOAST_BOA_TOTAL_DAYS = new ABVariableInt("Toast", "Messages.BoA.TotalDays.Max");

	// Coin Dozer cross promo
	public static readonly ABVariableBool TOAST_CDV_ENABLED = new ABVariableBool("Toast", "Messages.CDV.Enabled", false);
	public static readonly ABVariableInt TOAST_CDV_PRIORITY_VALUE = new ABVariableInt("Toast", "Messages.CDV.Priority.Value");
	public static readonly ABVariableFloat TOAST_CDV_DURATION = new ABVariableFloat("Toast", "Messages.CDV.Duration");
	public static readonly ABVariableInt TOAST_CDV_MIN_LEVEL = new ABVariableInt("Toast", "Messages.CDV.Level.Min");
	public static readonly ABVariableInt TOAST_CDV_TOTAL_DAYS = new ABVariableInt("Toast", "Messages.CDV.TotalDays.Max");

	// Coin Dozer Jackpot promo
	public static readonly ABVariableBool TOAST_CDJ_ENABLED = new ABVariableBool("Toast", "Messages.CDJ.Enabled", false);
	public static readonly ABVariableInt TOAST_CDJ_PRIORITY_VALUE = new ABVariableInt("Toast", "Messages.CDJ.Priority.Value");
	public static readonly ABVariableFloat TOAST_CDJ_DURATION = new ABVariableFloat("Toast", "Messages.CDJ.Duration");
	public static readonly ABVariableInt TOAST_CDJ_MIN_LEVEL = new ABVariableInt("Toast", "Messages.CDJ.Level.Min");
	public static readonly ABVariableInt TOAST_CDJ_TOTAL_DAYS = new ABVariableInt("Toast", "Messages.CDJ.TotalDays.Max");

	// Coin Dozer Pirates cross promo
	public static readonly ABVariableBool TOAST_CDP_ENABLED = new ABVariableBool("Toast", "Messages.CDP.Enabled", false);
	public static readonly ABVariableInt TOAST_CDP_PRIORITY_VALUE = new ABVariableInt("Toast", "Messages.CDP.Priority.Value");
	public static readonly ABVariableFloat TOAST_CDP_DURATION = new ABVariableFloat("Toast", "Messages.CDP.Duration");
	public static readonly ABVariableInt TOAST_CDP_MIN_LEVEL = new ABVariableInt("Toast", "Messages.CDP.Level.Min");
	public static readonly ABVariableInt TOAST_CDP_TOTAL_DAYS = new ABVariableInt("Toast", "Messages.CDP.TotalDays.Max");

	// Coin Dozer Haunted cross promo
	public static readonly ABVariableBool TOAST_CDH_ENABLED = new ABVariableBool("Toast", "Messages.CDH.Enabled", false);
	public static readonly ABVariableInt TOAST_CDH_PRIORITY_VALUE = new ABVariableInt("Toast", "Messages.CDH.Priority.Value");
	public static readonly ABVariableFloat TOAST_CDH_DURATION = new ABVariableFloat("Toast", "Messages.CDH.Duration");
	public static readonly ABVariableInt TOAST_CDH_MIN_LEVEL = new ABVariableInt("Toast", "Messages.CDH.Level.Min");
	public static readonly ABVariableInt TOAST_CDH_TOTAL_DAYS = new ABVariableInt("Toast", "Messages.CDH.TotalDays.Max");

	// Tap's to Riches cross promo
	public static readonly ABVariableBool TOAST_T2R_ENABLED = new ABVariableBool("Toast", "Messages.T2R.Enabled", false);
	public static readonly ABVariableInt TOAST_T2R_PRIORITY_VALUE = new ABVariableInt("Toast", "Messages.T2R.Priority.Value");
	public static readonly ABVariableFloat TOAST_T2R_DURATION = new ABVariableFloat("Toast", "Messages.T2R.Duration");
	public static readonly ABVariableInt TOAST_T2R_MIN_LEVEL = new ABVariableInt("Toast", "Messages.T2R.Level.Min");
	public static readonly ABVariableInt TOAST_T2R_TOTAL_DAYS = new ABVariableInt("Toast", "Messages.T2R.TotalDays.Max");

	/// <summary>
	/// The default minimum is 5 occurrences.
	/// </summary>
	public static readonly ABVariableInt TOAST_GIANT_COIN_MIN_ITEMS = new ABVariableInt("Toast", "Messages.GiantCoin.MinimumOccurrences", 5);
	
	/// <summary>
	/// 60 * 60 * 24 * 2 = 172800 is computed as an int constant and passed as a float.
	/// CROSS_PROMO_TOAST_COOLDOWN divides it by 60, giving 2880.
	/// </summary>
	public static readonly ABVariableFloat TOAST_GLOBAL_CROSS_PROMO_COOLDOWN = new ABVariableFloat("Toast", "Messages.GlobalCrossPromoCooldown", 60 * 60 * 24 * 2);

	// crosspromo attribution URLs
	static readonly ABVariableString CROSS_PROMO_ATTRIBUTION_URL_PC2 = new ABVariableString("Toast", "Messages.PrizeClaw2.Attribution.Url", CROSS_PROMO_PRIZE_CLAW_2_URL_DEFAULT);
	/// <summary>
	/// These URL variables have no access modifier, so they are private and reachable from outside
	/// only through get_cross_promo_url. Because their initializers reference only const strings,
	/// their place at the end of the class does not affect static initialization; a field built
	/// from another static readonly field would have to come after that field.
	/// </summary>
	static readonly ABVariableString CROSS_PROMO_ATTRIBUTION_URL_BOA = new ABVariableString("Toast", "Messages.BoA.Attribution.Url", CROSS_PROMO_BOA_URL_DEFAULT);
	static readonly ABVariableString CROSS_PROMO_ATTRIBUTION_URL_CDV = new ABVariableString("Toast", "Messages.CDV.Attribution.Url", CROSS_PROMO_COIN_DOZER_VANILLA_URL_DEFAULT);
	static readonly ABVariableString CROSS_PROMO_ATTRIBUTION_URL_CDJ = new ABVariableString("Toast", "Messages.CDJ.Attribution.Url", CROSS_PROMO_COIN_DOZER_JACKPOT_URL_DEFAULT);
	static readonly ABVariableString CROSS_PROMO_ATTRIBUTION_URL_CDP = new ABVariableString("Toast", "Messages.CDP.Attribution.Url", CROSS_PROMO_COIN_DOZER_PIRATES_URL_DEFAULT);
	static readonly ABVariableString CROSS_PROMO_ATTRIBUTION_URL_CDH = new ABVariableString("Toast", "Messages.CDH.Attribution.Url", CROSS_PROMO_COIN_DOZER_HAUNTED_URL_DEFAULT);
	static readonly ABVariableString CROSS_PROMO_ATTRIBUTION_URL_T2R = new ABVariableString("Toast", "Messages.T2R.Attribution.Url", CROSS_PROMO_TAPS_2_RICHES_URL_DEFAULT);
	static readonly ABVariableString CROSS_PROMO_ATTRIBUTION_URL_CAESAR_SLOT = new ABVariableString("Toast", "Messages.CaesarSlot.Attribution.Url", CROSS_PROMO_CAESAR_SLOT_URL_DEFAULT);
	static readonly ABVariableString CROSS_PROMO_ATTRIBUTION_URL_SLOTOMANIA = new ABVariableString("Toast", "Messages.Slotomania.Attribution.Url", CROSS_PROMO_SLOTOMANIA_URL_DEFAULT);

	/// <summary>
	/// Cross-promo toast settings by app key, as get_cross_promo_url takes them. A key with no toast
	/// variables, such as "GummyDrop", gets the type's default.
	/// </summary>
	public static bool get_toast_enabled(string app_key)
	{
		// An unknown key returns false, so a toast for it stays disabled.
		switch (app_key) {
		case SLOTOMANIA_KEY:
			return TOAST_SLOTOMANIA_ENABLED.Value;
		case CAESAR_SLOT_KEY:
			return TOAST_CAESAR_SLOT_ENABLED.Value;
		case PRIZE_CLAW_TWO_KEY:
			return TOAST_PC2_ENABLED.Value;
		case COIN_DOZER_VANILLA_KEY:
			return TOAST_CDV_ENABLED.Value;
		case COIN_DOZER_JACKPOT_KEY:
			return TOAST_CDJ_ENABLED.Value;
		case COIN_DOZER_PIRATES_KEY:
			return TOAST_CDP_ENABLED.Value;
		case COIN_DOZER_HAUNTED_KEY:
			return TOAST_CDH_ENABLED.Value;
		case BOA_KEY:
			return TOAST_BOA_ENABLED.Value;
		case TAP_2_RICHES_KEY:
			return TOAST_T2R_ENABLED.Value;
		}
		return false;
	}

	/// <summary>
	/// Priority by app key; an unknown key gets 0, the same as the special-offer toast's default
	/// priority.
	/// </summary>
	public static int get_toast_priority_value(string app_key)
	{
		switch (app_key) {
		case SLOTOMANIA_KEY:
			return TOAST_SLOTOMANIA_PRIORITY_VALUE.Value;
		case CAESAR_SLOT_KEY:
			return TOAST_CAESAR_SLOT_PRIORITY_VALUE.Value;
		case PRIZE_CLAW_TWO_KEY:
			return TOAST_PC2_PRIORITY_VALUE.Value;
		case COIN_DOZER_VANILLA_KEY:
			return TOAST_CDV_PRIORITY_VALUE.Value;
		case COIN_DOZER_JACKPOT_KEY:
			return TOAST_CDJ_PRIORITY_VALUE.Value;
		case COIN_DOZER_PIRATES_KEY:
			return TOAST_CDP_PRIORITY_VALUE.Value;
		case COIN_DOZER_HAUNTED_KEY:
			return TOAST_CDH_PRIORITY_VALUE.Value;
		case BOA_KEY:
			return TOAST_BOA_PRIORITY_VALUE.Value;
		case TAP_2_RICHES_KEY:
			return TOAST_T2R_PRIORITY_VALUE.Value;
		}
		return 0;
	}

	/// <summary>
	/// Duration by app key as a float; an unknown key gets 0f.
	/// </summary>
	public static float get_toast_duration(string app_key)
	{
		switch (app_key) {
		case SLOTOMANIA_KEY:
			return TOAST_SLOTOMANIA_DURATION.Value;
		case CAESAR_SLOT_KEY:
			return TOAST_CAESAR_SLOT_DURATION.Value;
		case PRIZE_CLAW_TWO_KEY:
			return TOAST_PC2_DURATION.Value;
		case COIN_DOZER_VANILLA_KEY:
			return TOAST_CDV_DURATION.Value;
		case COIN_DOZER_JACKPOT_KEY:
			return TOAST_CDJ_DURATION.Value;
		case COIN_DOZER_PIRATES_KEY:
			return TOAST_CDP_DURATION.Value;
		case COIN_DOZER_HAUNTED_KEY:
			return TOAST_CDH_DURATION.Value;
		case BOA_KEY:
			return TOAST_BOA_DURATION.Value;
		case TAP_2_RICHES_KEY:
			return TOAST_T2R_DURATION.Value;
		}
		return 0f;
	}

	/// <summary>
	/// Minimum level by app key; an unknown key gets 0.
	/// </summary>
	public static int get_toast_min_level(string app_key)
	{
		switch (app_key) {
		case SLOTOMANIA_KEY:
			return TOAST_SLOTOMANIA_MIN_LEVEL.Value;
		case CAESAR_SLOT_KEY:
			return TOAST_CAESAR_SLOT_MIN_LEVEL.Value;
		case PRIZE_CLAW_TWO_KEY:
			return TOAST_PC2_MIN_LEVEL.Value;
		case COIN_DOZER_VANILLA_KEY:
			return TOAST_CDV_MIN_LEVEL.Value;
		case COIN_DOZER_JACKPOT_KEY:
			return TOAST_CDJ_MIN_LEVEL.Value;
		case COIN_DOZER_PIRATES_KEY:
			return TOAST_CDP_MIN_LEVEL.Value;
		case COIN_DOZER_HAUNTED_KEY:
			return TOAST_CDH_MIN_LEVEL.Value;
		case BOA_KEY:
			return TOAST_BOA_MIN_LEVEL.Value;
		case TAP_2_RICHES_KEY:
			return TOAST_T2R_MIN_LEVEL.Value;
		}
		return 0;
	}

	/// <summary>
	/// Total days by app key; an unknown key gets 0.
	/// </summary>
	public static int get_toast_total_days(string app_key)
	{
		switch (app_key) {
		case SLOTOMANIA_KEY:
			return TOAST_SLOTOMANIA_TOTAL_DAYS.Value;
		case CAESAR_SLOT_KEY:
			return TOAST_CAESAR_SLOT_TOTAL_DAYS.Value;
		case PRIZE_CLAW_TWO_KEY:
			return TOAST_PC2_TOTAL_DAYS.Value;
		case COIN_DOZER_VANILLA_KEY:
			return TOAST_CDV_TOTAL_DAYS.Value;
		case COIN_DOZER_JACKPOT_KEY:
			return TOAST_CDJ_TOTAL_DAYS.Value;
		case COIN_DOZER_PIRATES_KEY:
			return TOAST_CDP_TOTAL_DAYS.Value;
		case COIN_DOZER_HAUNTED_KEY:
			return TOAST_CDH_TOTAL_DAYS.Value;
		case BOA_KEY:
			return TOAST_BOA_TOTAL_DAYS.Value;
		case TAP_2_RICHES_KEY:
			return TOAST_T2R_TOTAL_DAYS.Value;
		}
		return 0;
	}

	/// <summary>
	/// TOAST_GLOBAL_CROSS_PROMO_COOLDOWN is in seconds; the callers compare it with TotalMinutes, so this
	/// gives it in minutes.
	/// </summary>
	public static float CROSS_PROMO_TOAST_COOLDOWN
	{
		get
		{
			// Float division, so a variable value of 90 seconds gives 1.5 minutes, not 1.
			return TOAST_GLOBAL_CROSS_PROMO_COOLDOWN.Value / 60f;
		}
	}
	
	/// <summary>
	/// Prize Area / Prize Line
	/// </summary>
	public static readonly ABVariableFloat PRIZE_COMMON_WEIGHT = new ABVariableFloat("Global", "Prize.Weights.Common");
	/// <summary>
	/// The common and rare weights are separate floats; nothing here normalises them to sum to 1.
	/// </summary>
	public static readonly ABVariableFloat PRIZE_RARE_WEIGHT = new ABVariableFloat("Global", "Prize.Weights.Rare");

	//rubber playbands
	public static readonly ABVariableBool PRIZELINE_RUBBERBANDING_ENABLED = new ABVariableBool("Global", "PrizeLine.RubberBandingEnabled", false);
	/// <summary>
	/// Both rubber-banding switches default to false.
	/// </summary>
	public static readonly ABVariableBool SPECIAL_COIN_RUBBERBANDING_ENABLED = new ABVariableBool("Global", "SpecialCoin.RubberBandingEnabled", false);

	/// <summary>
	/// 
	/// Coin Weights
	/// 
	/// </summary>

	// coin weight factors
	public static readonly ABVariableFloat COIN_WEIGHT_REDUCTION_FACTOR = new ABVariableFloat ("Global", "CoinWeight.WeightReductionFactor", 46f);
	/// <summary>
	/// Local defaults of 0.07 and 0.025 for the percent and constant increase factors, next to a
	/// reduction factor of 46.
	/// </summary>
	public static readonly ABVariableFloat COIN_WEIGHT_INCREASE_PERCENT = new ABVariableFloat ("Global", "CoinWeight.PercentIncreaseFactor", 0.07f);
	public static readonly ABVariableFloat COIN_WEIGHT_INCREASE_CONSTANT = new ABVariableFloat ("Global", "CoinWeight.ConstantIncreaseFactor", 0.025f);

	// Coin weights initial
	public static readonly ABVariableFloat COIN_WEIGHT_BLUE_INITIAL = new ABVariableFloat("Global", "CoinWeight.Initial.Blue");
	/// <summary>
	/// Names follow "CoinWeight.Initial.&lt;type&gt;", the shape COIN_WEIGHT_STRING_FORMAT gives
	/// with INITIAL_KEY. The Max table below uses MAX_KEY, and the same ten coin types appear in
	/// both tables.
	/// </summary>
	public static readonly ABVariableFloat COIN_WEIGHT_GEM_INITIAL = new ABVariableFloat("Global", "CoinWeight.Initial.Gem");
	public static readonly ABVariableFloat COIN_WEIGHT_GIFT_INITIAL = new ABVariableFloat("Global", "CoinWeight.Initial.Gift");
	public static readonly ABVariableFloat COIN_WEIGHT_RED_INITIAL = new ABVariableFloat("Global", "CoinWeight.Initial.Red");
	public static readonly ABVariableFloat COIN_WEIGHT_SILVER_INITIAL = new ABVariableFloat("Global", "CoinWeight.Initial.Silver");
	public static readonly ABVariableFloat COIN_WEIGHT_CHIP_STACK_INITIAL = new ABVariableFloat("Global", "CoinWeight.Initial.ChipStack");
	public static readonly ABVariableFloat COIN_WEIGHT_SILVER_BURST_INITIAL = new ABVariableFloat("Global", "CoinWeight.Initial.SilverBurst");
	public static readonly ABVariableFloat COIN_WEIGHT_WALL_INITIAL = new ABVariableFloat("Global", "CoinWeight.Initial.Wall");
	public static readonly ABVariableFloat COIN_WEIGHT_XP_INITIAL = new ABVariableFloat("Global", "CoinWeight.Initial.XP");
	public static readonly ABVariableFloat COIN_WEIGHT_SLOTS_INITIAL = new ABVariableFloat("Global", "CoinWeight.Initial.Slots");

	// Coin weights max
	public static readonly ABVariableFloat COIN_WEIGHT_BLUE_MAX = new ABVariableFloat("Global", "CoinWeight.Max.Blue");
	public static readonly ABVariableFloat COIN_WEIGHT_GEM_MAX = new ABVariableFloat("Global", "CoinWeight.Max.Gem");
	public static readonly ABVariableFloat COIN_WEIGHT_GIFT_MAX = new ABVariableFloat("Global", "CoinWeight.Max.Gift");
	public static readonly ABVariableFloat COIN_WEIGHT_RED_MAX = new ABVariableFloat("Global", "CoinWeight.Max.Red");
	public static readonly ABVariableFloat COIN_WEIGHT_SILVER_MAX = new ABVariableFloat("Global", "CoinWeight.Max.Silver");
	public static readonly ABVariableFloat COIN_WEIGHT_CHIP_STACK_MAX = new ABVariableFloat("Global", "CoinWeight.Max.ChipStack");
	public static readonly ABVariableFloat COIN_WEIGHT_SILVER_BURST_MAX = new ABVariableFloat("Global", "CoinWeight.Max.SilverBurst");
	public static readonly ABVariableFloat COIN_WEIGHT_WALL_MAX = new ABVariableFloat("Global", "CoinWeight.Max.Wall");
	public static readonly ABVariableFloat COIN_WEIGHT_XP_MAX = new ABVariableFloat("Global", "CoinWeight.Max.XP");
	public static readonly ABVariableFloat COIN_WEIGHT_SLOTS_MAX = new ABVariableFloat("Global", "CoinWeight.Max.Slots");
	
	/// <summary>
	/// Will become active ab test
	/// </summary>
	public static readonly ABVariableFloat FIXED_DELTA_TIME = new ABVariableFloat ("Global", "FIXED_DELTA_TIME");

	
	/// <summary>
	/// Special FTUE
	/// </summary>
	public static readonly ABVariableBool FTUE_SPECIAL_COIN_SCRIPT_ENABLED = new ABVariableBool("Global", "FTUE.SpecialCoinScriptEnabled");
	/// <summary>
	/// The two script flags pass no default of their own, while the two script strings below are
	/// constructed with the FTUE_*_DEFAULT constants.
	/// </summary>
	public static readonly ABVariableBool FTUE_PRIZE_SCRIPT_ENABLED = new ABVariableBool("Global", "FTUE.PrizeScriptEnabled");
	public static readonly ABVariableString FTUE_SPECIAL_COIN_SCRIPT = new ABVariableString("Global", "FTUE.SpecialCoinScript", FTUE_SPECIAL_COIN_SCRIPT_DEFAULT);
	public static readonly ABVariableString FTUE_PRIZE_SCRIPT = new ABVariableString("Global", "FTUE.PrizeScript", FTUE_PRIZE_SCRIPT_DEFAULT);

	/// <summary>
	/// The tutorial and its two sections are separate flags, each defaulting to false.
	/// </summary>
	public static readonly ABVariableBool FTUE_TUTORIAL_ENABLED = new ABVariableBool("Global", "FTUE.TutorialEnabled", false);
	public static readonly ABVariableBool FTUE_COLLECTION_SECTION_ENABLED = new ABVariableBool("Global", "FTUE.CollectionSection.Enabled", false);
	public static readonly ABVariableBool FTUE_PRIZE_SECTION_ENABLED = new ABVariableBool("Global", "FTUE.PrizeSection.Enabled", false);

	#region Daily and Global Collection Constants

	/// <summary>
	/// Daily gift switch, unlock level, and reset period in hours, with a 24f default.
	/// </summary>
	public static readonly ABVariableBool DAILY_GIFT_ENABLED = new ABVariableBool("Global", "DailyGift.Enabled");
	public static readonly ABVariableInt DAILY_GIFT_UNLOCK_LEVEL = new ABVariableInt("Global", "DailyGift.UnlockLevel");
	public static readonly ABVariableFloat DAILY_GIFT_RESET_TIME_HOURS = new ABVariableFloat("Global", "DailyGift.ResetTimeHours", 24f);

	// Weights
	public static readonly ABVariableFloat DAILY_GIFT_WEIGHTS_PREMIUM_CURRENCY = new ABVariableFloat("Global", "DailyGift.Weights.PremiumCurrency");
	/// <summary>
	/// Eight reward types, whose names are shared with the amounts and with the mystery-box tables.
	/// DAILY_GIFT_WEIGHTS_STRING_FORMAT with "FullMoon" gives "DailyGift.Weights.FullMoon", so
	/// these floats are read by name with get_float.
	/// </summary>
	public static readonly ABVariableFloat DAILY_GIFT_WEIGHTS_PRIMARY_CURRENCY = new ABVariableFloat("Global", "DailyGift.Weights.PrimaryCurrency");
	public static readonly ABVariableFloat DAILY_GIFT_WEIGHTS_COIN_WALL = new ABVariableFloat("Global", "DailyGift.Weights.CoinWall");
	public static readonly ABVariableFloat DAILY_GIFT_WEIGHTS_GIANT_COIN = new ABVariableFloat("Global", "DailyGift.Weights.GiantCoin");
	public static readonly ABVariableFloat DAILY_GIFT_WEIGHTS_COIN_SHOWER = new ABVariableFloat("Global", "DailyGift.Weights.CoinShower");
	public static readonly ABVariableFloat DAILY_GIFT_WEIGHTS_GIFT_COIN = new ABVariableFloat("Global", "DailyGift.Weights.GiftCoin");
	public static readonly ABVariableFloat DAILY_GIFT_WEIGHTS_SILVER_BURST = new ABVariableFloat("Global", "DailyGift.Weights.SilverBurst");
	public static readonly ABVariableFloat DAILY_GIFT_WEIGHTS_FULL_MOON = new ABVariableFloat("Global", "DailyGift.Weights.FullMoon");

	// Amounts
	public static readonly ABVariableInt DAILY_GIFT_AMOUNTS_PREMIUM_CURRENCY = new ABVariableInt("Global", "DailyGift.Amounts.PremiumCurrency");
	public static readonly ABVariableInt DAILY_GIFT_AMOUNTS_PRIMARY_CURRENCY = new ABVariableInt("Global", "DailyGift.Amounts.PrimaryCurrency");
	public static readonly ABVariableInt DAILY_GIFT_AMOUNTS_COIN_WALL = new ABVariableInt("Global", "DailyGift.Amounts.CoinWall");
	public static readonly ABVariableInt DAILY_GIFT_AMOUNTS_GIANT_COIN = new ABVariableInt("Global", "DailyGift.Amounts.GiantCoin");
	public static readonly ABVariableInt DAILY_GIFT_AMOUNTS_COIN_SHOWER = new ABVariableInt("Global", "DailyGift.Amounts.CoinShower");
	public static readonly ABVariableInt DAILY_GIFT_AMOUNTS_GIFT_COIN = new ABVariableInt("Global", "DailyGift.Amounts.GiftCoin");
	public static readonly ABVariableInt DAILY_GIFT_AMOUNTS_SILVER_BURST = new ABVariableInt("Global", "DailyGift.Amounts.SilverBurst");
	public static readonly ABVariableInt DAILY_GIFT_AMOUNTS_FULL_MOON = new ABVariableInt("Global", "DailyGift.Amounts.FullMoon");
	
	public static readonly ABVariableInt MYSTERY_BOX_UNLOCK_LEVEL = new ABVariableInt("Global", "MysteryBox.UnlockLevel");
	public static readonly ABVariableFloat MYSTERY_BOX_RESET_TIMEHOURS = new ABVariableFloat("Global", "MysteryBox.ResetTimeHours", 24f);
	/// <summary>
	/// The opening limit defaults to 3, and the reset period above defaults to 24 hours.
	/// </summary>
	public static readonly ABVariableInt MYSTERY_BOX_COLLECTION_LIMIT = new ABVariableInt("Global", "MysteryBox.OpeningLimit", 3);
	public static readonly ABVariableInt MYSTERY_BOX_COIN_DROP_COOLDOWN = new ABVariableInt("Global", "MysteryBox.CoinDropCooldownSeconds");

	// Weights
	public static readonly ABVariableInt MYSTERY_BOX_WEIGHTS_PREMIUM_CURRENCY = new ABVariableInt("Global", "MysteryBox.Weights.PremiumCurrency");
	/// <summary>
	/// Mystery-box weights are ABVariableInt, unlike the float daily-gift weights, so read them by
	/// name with get_int.
	/// </summary>
	public static readonly ABVariableInt MYSTERY_BOX_WEIGHTS_PRIMARY_CURRENCY = new ABVariableInt("Global", "MysteryBox.Weights.PrimaryCurrency");
	public static readonly ABVariableInt MYSTERY_BOX_WEIGHTS_COIN_WALL = new ABVariableInt("Global", "MysteryBox.Weights.CoinWall");
	public static readonly ABVariableInt MYSTERY_BOX_WEIGHTS_GIANT_COIN = new ABVariableInt("Global", "MysteryBox.Weights.GiantCoin");
	public static readonly ABVariableInt MYSTERY_BOX_WEIGHTS_COIN_SHOWER = new ABVariableInt("Global", "MysteryBox.Weights.CoinShower");
	public static readonly ABVariableInt MYSTERY_BOX_WEIGHTS_GIFT_COIN = new ABVariableInt("Global", "MysteryBox.Weights.GiftCoin");
	public static readonly ABVariableInt MYSTERY_BOX_WEIGHTS_SILVER_BURST = new ABVariableInt("Global", "MysteryBox.Weights.SilverBurst");
	public static readonly ABVariableInt MYSTERY_BOX_WEIGHTS_FULL_MOON = new ABVariableInt("Global", "MysteryBox.Weights.FullMoon");

	// Amounts
	public static readonly ABVariableInt MYSTERY_BOX_AMOUNTS_PREMIUM_CURRENCY = new ABVariableInt("Global", "MysteryBox.Amounts.PremiumCurrency");
	/// <summary>
	/// Mystery-box amounts are ints, named like the daily-gift amounts but with the
	/// "MysteryBox.Amounts." prefix.
	/// </summary>
	public static readonly ABVariableInt MYSTERY_BOX_AMOUNTS_PRIMARY_CURRENCY = new ABVariableInt("Global", "MysteryBox.Amounts.PrimaryCurrency");
	public static readonly ABVariableInt MYSTERY_BOX_AMOUNTS_COIN_WALL = new ABVariableInt("Global", "MysteryBox.Amounts.CoinWall");
	public static readonly ABVariableInt MYSTERY_BOX_AMOUNTS_GIANT_COIN = new ABVariableInt("Global", "MysteryBox.Amounts.GiantCoin");
	public static readonly ABVariableInt MYSTERY_BOX_AMOUNTS_COIN_SHOWER = new ABVariableInt("Global", "MysteryBox.Amounts.CoinShower");
	public static readonly ABVariableInt MYSTERY_BOX_AMOUNTS_GIFT_COIN = new ABVariableInt("Global", "MysteryBox.Amounts.GiftCoin");
	public static readonly ABVariableInt MYSTERY_BOX_AMOUNTS_SILVER_BURST = new ABVariableInt("Global", "MysteryBox.Amounts.SilverBurst");
	public static readonly ABVariableInt MYSTERY_BOX_AMOUNTS_FULL_MOON = new ABVariableInt("Global", "MysteryBox.Amounts.FullMoon");

	#endregion
	/// <summary>
	/// The minimum player level for automatic sign-in, an int in "Global".
	/// </summary>
	public static readonly ABVariableInt GOOGLE_PLAY_GAMES_AUTOMATIC_SIGN_IN_MIN_LEVEL = new ABVariableInt("Global", "GooglePlayGames.AutomaticSignInMinimumLevel");

	public static readonly ABVariableBool LEANPLUM_METRICS_ENABLED = new ABVariableBool("Global", "LeanplumMetricsEnabled");
	public static readonly ABVariableString LEANPLUM_DISABLED_EVENTS = new ABVariableString("Global", "LeanplumDisabledEvents");

	/// <summary>
	/// Both sampling thresholds default to 50.
	/// </summary>
	public static readonly ABVariableInt RANDOM_SAMPLING_THRESHOLD_LEANPLUM = new ABVariableInt("Global", "RandomSamplingThreshold.Leanplum", 50);
	public static readonly ABVariableInt RANDOM_SAMPLING_THRESHOLD_GCMETRICS = new ABVariableInt("Global", "RandomSamplingThreshold.GCMetrics", 50);

	public static string FULL_MOON_MODE_SHOW_IMPULSE
	{
		get
		{
			// A fixed string, not an AB variable, so this value cannot be changed through the
			// variable system.
			return "always";
		}
	}

	/// <summary>
	/// Set by the first initialize call and not reset anywhere in this class, so later calls return
	/// at once.
	/// </summary>
	private static bool s_initialize_called = false;

	public static void initialize()
	{
		// Reading this static field makes the runtime run the class's static field initializers
		// first. After the first call, every AB variable field above has therefore been
		// constructed.
		if (s_initialize_called)
		{
			return;
		}
		
		// Setting the flag is the method's only effect besides triggering static initialization.
		s_initialize_called = true;
	}

	public static ABVariableBase find(string name)
	{
		// Pass-through to ABVariableBase.find. The typed getters below call ABVariableBase.find
		// directly, then cast the result.
		return ABVariableBase.find(name);
	}
	
	public static bool get_bool(string name, bool? on_fail_value = null)
	{
		// The as cast yields null both for an unknown name and for a name bound to another
		// variable type, and the method returns the fallback in both cases.
		ABVariableBool variable = ABVariableBase.find(name) as ABVariableBool;
		if (variable == null)
		{
			// With no fallback given, GetValueOrDefault returns false; get_int and get_float
			// likewise return 0 and 0f.
			return on_fail_value.GetValueOrDefault();
		}
		return variable.Value;
	}
	
	public static int get_int(string name, int? on_fail_value = null)
	{
		// Example: get_int("Purchasing.Cost.CoinWall", 25) returns the variable's Value if an
		// ABVariableInt has that name, otherwise 25.
		ABVariableInt variable = ABVariableBase.find(name) as ABVariableInt;
		if (variable == null)
		{
			return on_fail_value.GetValueOrDefault();
		}
		return variable.Value;
	}

	public static float get_float(string name, float? on_fail_value = null)
	{
		// A name bound to an ABVariableInt does not pass this cast and returns the fallback, not a
		// converted number.
		ABVariableFloat variable = ABVariableBase.find(name) as ABVariableFloat;
		if (variable == null)
		{
			return on_fail_value.GetValueOrDefault();
		}
		return variable.Value;
	}

	public static string get_string(string name, string on_fail_value = null)
	{
		ABVariableString variable = ABVariableBase.find(name) as ABVariableString;
		if (variable == null)
		{
			// The reference getters return the fallback itself, null when none is given, so
			// callers need to handle null.
			return on_fail_value;
		}
		return variable.Value;
	}

	public static string[] get_string_array(string name, string[] on_fail_value = null)
	{
		// Same lookup as get_string but for ABVariableArrayString, e.g. "SlotReward.FTUE", the
		// name of SLOT_REWARD_FTUE.
		ABVariableArrayString variable = ABVariableBase.find(name) as ABVariableArrayString;
		if (variable == null)
		{
			// Returns the caller's fallback array itself, or null when none was given.
			return on_fail_value;
		}
		return variable.Value;
	}
}
