/*
 * Builds the English text tables for the game. Each one is a string-to-string dictionary covering
 * one area of the interface or story, keyed by identifiers taken from LanguageBase. The
 * constructor leaves every table empty, and a caller fills them by calling init once. init runs
 * twelve init methods in turn; each adds fixed entries to exactly one dictionary and reads nothing
 * else. Every entry goes in through Dictionary.Add, so a key may appear only once per table, and a
 * second init call on the same instance throws on the first repeated key. Values containing \n
 * show as separate lines wherever the text is displayed.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Unity's serializer can store the List&lt;string&gt; field but does not serialize Dictionary
/// fields. The message tables therefore hold only what the init methods add at runtime, not
/// anything saved with a scene or asset.
/// </summary>
[System.Serializable]
public class LanguageEnglish : LanguageBase
{
		/// <summary>
		/// None of the init methods add to Tips, so after init this list is still empty. Any index
		/// into it throws ArgumentOutOfRangeException until entries are added elsewhere.
		/// </summary>
		public List<string> Tips = new List<string> ();
		/// <summary>
		/// Holds short labels and notices used across screens: gem names, level captions, on/off
		/// switches, settings labels and not-enough-resource warnings. Like every table here it
		/// starts empty and is filled only by its matching init method, initCommon.
		/// </summary>
		public Dictionary<string, string> CommonMessages = new Dictionary<string, string> ();
		/// <summary>
		/// Mission titles and short mission labels, filled by initMission.
		/// </summary>
		public Dictionary<string, string> MissionMessages = new Dictionary<string, string> ();
		/// <summary>
		/// Display names for the gold dragon's stages, the enemies and other characters, filled by
		/// initUnit.
		/// </summary>
		public Dictionary<string, string> UnitMessages = new Dictionary<string, string> ();
		/// <summary>
		/// Pickaxe names for every tier and material combination, filled by initAssistant.
		/// </summary>
		public Dictionary<string, string> AssistantMessages = new Dictionary<string, string> ();
		/// <summary>
		/// Display names for the 25 worker roles, filled by initWork. The same roles appear, with
		/// matching role parts in their key names, in the SUB_MARKET entries of BuildMessages and
		/// in both halves of DialogueMessages.
		/// </summary>
		public Dictionary<string, string> WorkerMessages = new Dictionary<string, string> ();
		/// <summary>
		/// Scripted lines for the opening scenes and the first building scenes, filled by
		/// initOpening and grouped by key prefix.
		/// </summary>
		public Dictionary<string, string> OpeningMessages = new Dictionary<string, string> ();
		/// <summary>
		/// The hatchling's monologue and the closing lines, filled by initStory.
		/// </summary>
		public Dictionary<string, string> StoryMessages = new Dictionary<string, string> ();
		/// <summary>
		/// Three-line speeches for each worker role, one set under WORKER keys and one under
		/// SUBMARKET keys, filled by initDialogue. It is the largest table here, with 150 entries.
		/// </summary>
		public Dictionary<string, string> DialogueMessages = new Dictionary<string, string>();
		/// <summary>
		/// Building names plus the rentable property tied to each worker role, filled by initBuild.
		/// </summary>
		public Dictionary<string, string> BuildMessages = new Dictionary<string, string>();
		/// <summary>
		/// Panel captions and descriptions for the merchant, mine, warehouse, worker, market,
		/// smithy and ad offer, filled by initPanel.
		/// </summary>
		public Dictionary<string, string> PanelMessages = new Dictionary<string, string>();
		/// <summary>
		/// Only the win and loss messages, filled by initBattle.
		/// </summary>
		public Dictionary<string, string> BattleMessages = new Dictionary<string, string>();
		/// <summary>
		/// Item names, item descriptions and one max-level notice, filled by initItem.
		/// </summary>
		public Dictionary<string, string> ItemMessages = new Dictionary<string, string>();

		/// <summary>
		/// The constructor does no work. Every dictionary is already created empty by its field
		/// initializer, so right after construction no key has a value: the indexer throws
		/// KeyNotFoundException and TryGetValue returns false until init runs.
		/// </summary>
		public LanguageEnglish ()
		{
		}

		/// <summary>
		/// Fills every message table. Each step writes to a different dictionary and none reads
		/// another, so the order of these calls does not change the final contents. The order
		/// matters only when a step throws. A duplicate or null key makes Dictionary.Add throw,
		/// which stops init at that point and leaves every later table empty. For example, a
		/// repeated key in initUnit would leave the assistant through item tables unfilled. Callers
		/// should look values up by key, since Dictionary enumeration order is not guaranteed to
		/// follow insertion order.
		/// </summary>
		public void init ()
		{	
				// initCommon runs first, so calling init a second time on the same instance throws
				// right here. The first Add, for the ruby key, finds that key already present.
				initCommon ();
				initMission ();
				initUnit ();
				initAssistant ();
				initWork ();
				initBuild ();
				initOpening ();
				initStory ();
				initDialogue();
				initPanel();
				initBattle();
				// initItem is the last step; once it returns, every dictionary except Tips holds
				// its full set of entries.
				initItem();
		}

		/// <summary>
		/// Adds 23 entries to CommonMessages. The LanguageBase keys used here must all be different
		/// from one another, or the repeated one throws. Values may repeat freely, and the
		/// warehouse max-level text here is the same wording the item table stores under another
		/// key.
		/// </summary>
		public void initCommon ()
		{
				// The three gem names come first and share the JEWELRY key family; each is a plain
				// one-word label.
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_JEWELRY_RUBY, "Ruby");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_JEWELRY_SAPPHIRE, "Sapphire");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_JEWELRY_DIAMOND, "Diamond");
				// One longer description sits among the short labels; it describes the tool used
				// by miners and how it improves their digging.
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_ASSISTANT_DESCRIPTION, "It is used as a tool for miners to mine, and to improve miners' digging.");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_LEVEL, "Level");
				// "Max" and "Max Level" are separate keys with separate values, so changing one
				// caption leaves the other as it is.
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_MAX, "Max");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_MAX_LEVEL, "Max Level");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_COLLECT, "Collect");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_CLOSE, "Close");
				// On, Off and Active are bare words with no surrounding text; any state they
				// describe is decided outside this table.
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_ON, "On");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_OFF, "Off");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_ACTIVE, "Active");
				// The embedded \n splits this warning into two lines; the second line states that
				// deleting a game removes its data permanently.
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_WARNING, "Thank you for running MiningVillage\nIf you delete a game, the game data will be deleted and can not be recovered");
				// The value holds no number and ends right after "Lv" on its second line, so any
				// level figure shown with it has to come from elsewhere.
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_MINE_CONDITION, "Open\nMine Lv");
				// The four settings labels (sound, music, vibration, version) are plain captions;
				// the version text itself is not stored in this table.
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_SETTING_SOUND, "Sound");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_SETTING_MUSIC, "Music");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_SETTING_VIBRATION, "Vibration");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_SETTING_VERSION, "Version");
				// The first two notices name a level that is too low, bag and health; the next two
				// concern the cheese resource, one for a shortage and one while cheese is being
				// made.
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_BACKET_LEVEL, "Not enough bag level");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_HEALTH_LEVEL, "Not enough health level");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_NOTIFICATION_NOT_ENOUGHT_RESOURCE_CHEESE, "Not enough cheese");
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_NOTIFICATION_MAKING_CHEESE, "I'm making cheese");
				// This text is identical to the item max-level notice added in initItem, but the
				// two live under different keys in different tables. Editing one does not change
				// the other.
				CommonMessages.Add ( LanguageBase.KEY_LANGUAGE_NOTIFICATION_WAREHOUSE_MAX_LEVEL, "It's already the maximum level.");
		}

		/// <summary>
		/// Adds 13 entries to MissionMessages. The first nine are titles that begin with "Mission:
		/// " for opening buildings and story steps; the last four are bare labels with no prefix.
		/// </summary>
		public void initMission ()
		{
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_MINE, "Mission: Open mine");
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_WAREHOUSE, "Mission: Open Warehouse");
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_MAN_POWER, "Mission: Open Rooms");
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_SMITHY, "Mission: Open Smithy");
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_MARKET, "Mission: Open Market");
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_MERCHANT, "Mission: Open Merchant");
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_OPEN, "Mission: Open Kiel");
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_BATTLE, "Mission: Open Battle");
				// The GOODBYE key holds "Mission: Leaving Dragon", while the later KIEL_GOODBUY
				// key holds a separate short label. The two keys are distinct, so both Adds
				// succeed.
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_GOODBYE, "Mission: Leaving Dragon");
				// From here on the values drop the "Mission: " prefix, so text built around them
				// cannot rely on that prefix being present.
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_WORKER, "Worker");
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_SUBMARKET, "Market");
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_STORY, "Kiel Story");
				MissionMessages.Add (LanguageBase.KEY_LANGUAGE_MISSION_NAME_KIEL_GOODBUY, "Goodbuy");
		}
	
		/// <summary>
		/// Adds 16 display names to UnitMessages. The first three are successive stages of the gold
		/// dragon (hatchling, rookie, ancient); the rest are enemies and other characters.
		/// </summary>
		public void initUnit ()
		{
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_HATCHLING, "Gold Dragon Hatchling");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON_LOOKIE, "Gold Dragon Rookie");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_GOLD_DRAGON, "Gold Dragon Ancient");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_GHOST, "Ghostly Slime");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_BAT, "Angry Bats");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_MONSTER, "Crazy Cactus");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_PLANT_MONSTER, "Omnivorous Weeds");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_SKELETON_KNIGHT, "Skeleton Knight");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_SKELETON_MAGE, "Skeleton Wizard");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_SKELETON_ARCHER, "Skeleton Archer");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_ROCK_GOLEM, "Stone Golem");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_DEATH_KNIGHT, "Death Knight");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_RED_DRAGON, "Red Dragon");
				// The cactus boss and its subordinate have separate keys and names, so each can be
				// shown or renamed on its own.
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_MOTHER, "Cactus Boss");
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_CACTUS_SON, "Cactus Subordinate");
				// The merchant appears here as a unit and again in BuildMessages as a building.
				// Each table has its own key, so renaming one does not rename the other.
				UnitMessages.Add (LanguageBase.KEY_LANGUAGE_UNIT_NAME_MERCHANT, "Merchant");
		}

		/// <summary>
		/// Adds 30 pickaxe names, forming a grid of five quality tiers (Shabby, Common, Improved,
		/// Enhanced, Cutting-Edge) by six materials (stone, iron, silver, gold, adamantium,
		/// diamond). They are added tier by tier, with the materials in the same order each time.
		/// For example, the eighth Add is tier two, material two: Common Iron Pickaxe.
		/// </summary>
		public void initAssistant ()
		{
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_STONE_PICKAXE, "Shabby Stone Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_IRON_PICKAXE, "Shabby Iron Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_SILVER_PICKAXE, "Shabby Silver Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_GOLD_PICKAXE, "Shabby Gold Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_ADAMANTIUM_PICKAXE, "Shabby Adamantium Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_SHABBY_DIAMOND_PICKAXE, "Shabby Diamond Pickaxe");
				// The second tier starts here, repeating the material order of the first six
				// entries; every later tier begins after another run of six.
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_COMMON_STONE_PICKAXE, "Common Stone Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_COMMON_IRON_PICKAXE, "Common Iron Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_COMMON_SILVER_PICKAXE, "Common Silver Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_COMMON_GOLD_PICKAXE, "Common Gold Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_COMMON_ADAMANTIUM_PICKAXE, "Common Adamantium Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_COMMON_DIAMOND_PICKAXE, "Common Diamond Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_STONE_PICKAXE, "Improved Stone Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_IRON_PICKAXE, "Improved Iron Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_SILVER_PICKAXE, "Improved Silver Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_GOLD_PICKAXE, "Improved Gold Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_ADAMANTIUM_PICKAXE, "Improved Adamantium Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_IMPROVED_DIAMOND_PICKAXE, "Improved Diamond Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_STONE_PICKAXE, "Enhanced Stone Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_IRON_PICKAXE, "Enhanced Iron Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_SILVER_PICKAXE, "Enhanced Silver Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_GOLD_PICKAXE, "Enhanced Gold Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_ADAMANTIUM_PICKAXE, "Enhanced Adamantium Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_ENHANCED_DIAMOND_PICKAXE, "Enhanced Diamond Pickaxe");
				// The last tier's prefix contains a hyphen, "Cutting-Edge", unlike the single-word
				// prefixes of the other four tiers.
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_STONE_PICKAXE, "Cutting-Edge Stone Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_IRON_PICKAXE, "Cutting-Edge Iron Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_SILVER_PICKAXE, "Cutting-Edge Silver Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_GOLD_PICKAXE, "Cutting-Edge Gold Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_ADAMANTIUM_PICKAXE, "Cutting-Edge Adamantium Pickaxe");
				AssistantMessages.Add (LanguageBase.KEY_LANGUAGE_ASSISTANT_NAME_CUTTING_EDGE_DIAMOND_PICKAXE, "Cutting-Edge Diamond Pickaxe");
		}

		/// <summary>
		/// Adds 25 worker names to WorkerMessages. The roles come in the same order as the
		/// SUB_MARKET entries in initBuild and as both dialogue groups in initDialogue, so the nth
		/// worker here lines up with the nth property there. For example, the seventh worker, "Cafe
		/// Parttime", lines up with the seventh property, "Cafe".
		/// </summary>
		public void initWork ()
		{
				// The shown text often differs from the role part of the key, as here where the
				// HOTOG_CEO key shows "Hotdog Parttime". To find an entry from what appears on
				// screen, search the values rather than the key names.
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOTOG_CEO, "Hotdog Parttime");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_QUICKBOARD_BIKERS, "Quickboard Bikers");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_PUBERTY_MIDDLE_SCHOOLER, "Adolescent Boy");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_CART_RACER, "Drunken Cart Racer");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_PYRAMID_SELLER, "Pyramid Seller");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_GUITARIST, "Guitarist");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_COFFEE_CEO, "Cafe Parttime");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_PIZZA_CEO, "Pizza Parttime");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_BOSS, "Dad joke Boss");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_HOMELESS, "Homeless");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_JOBLESS, "Jobless");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_ARTIST, "Presbyopia Artist");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_ACTOR, "Nameless Actor");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_PILOT, "Acrophobia Pilot");
				// Some names add a joking trait to the job title, as this one does; the key holds
				// only the bare role.
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEVELOPER, "Forever alone Developer");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_TEACHER, "Middle school teacher");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_AMBULANCE_WORKER, "Ambulance Worker");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_DEPARTMENT_STORE_CEO, "Market Parttime");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_BELLBOY, "One Star Hotel Belvoir");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_MARKTER, "Markter");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_POLICE, "Timid Cop");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_FOOTBALL_PLATER, "Limp Football Player");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_AIRLINE_CEO, "Airline Ceo");
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_JUDGE, "Judge");
				// The candidate is the 25th and last role; the matching property and dialogue
				// groups also end with the candidate.
				WorkerMessages.Add (LanguageBase.KEY_LANGUAGE_WORKER_NAME_CANDIDATE, "Unsuccessful Candidate");
		}

		/// <summary>
		/// Adds 35 entries to BuildMessages. The first ten name the main buildings and the two
		/// boosters; the remaining 25, keyed SUB_MARKET, name the property tied to each worker
		/// role, in the same role order as initWork.
		/// </summary>
		public void initBuild ()
		{
				BuildMessages.Add (LanguageBase.KEY_LANGUAGE_BUILD_MINE, "Mine");
				BuildMessages.Add (LanguageBase.KEY_LANGUAGE_BUILD_WAREHOUSE, "Ware House");
				BuildMessages.Add (LanguageBase.KEY_LANGUAGE_BUILD_MAN_POWER, "Man Power");
				BuildMessages.Add (LanguageBase.KEY_LANGUAGE_BUILD_MARKET, "Market");
				BuildMessages.Add (LanguageBase.KEY_LANGUAGE_BUILD_SMITHY, "Smithy");
				BuildMessages.Add (LanguageBase.KEY_LANGUAGE_BUILD_MERCHANT, "Merchant");
				BuildMessages.Add (LanguageBase.KEY_LANGUAGE_BUILD_UNIT, "Unit");
				BuildMessages.Add (LanguageBase.KEY_LANGUAGE_BUILD_BATTLE, "Battle");
                // The two booster entries close the main-building part. After them the keys switch
                // to the SUB_MARKET family for the per-role properties.
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_BUILD_BOOSTER_MINE, "Booster Mine");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_BUILD_BOOSTER_WORKER, "Booster Worker");
                // The first property is the hot dog signboard for the HOTOG_CEO role, the same
                // role that heads initWork and both dialogue groups.
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_HOTOG_CEO, "Hot dog Signboard");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_QUICKBOARD_BIKER, "Car");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_PUBERTY_MIDDLE_SCHOOLER, "One Room");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_CART_RACER, "Sports Car");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_PYRAMID_SELLER, "Where House");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_GUITARIST, "Practice Room");
                // Seventh property, for the COFFEE_CEO role; it is the counterpart of "Cafe
                // Parttime" in initWork.
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_COFFEE_CEO, "Cafe");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_PIZZA_CEO, "Pizza Store");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_BOSS, "Store");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_HOMELESS, "House");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_JOBLESS, "Factory");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_ARTIST, "Art Performance Hall");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_ACTOR, "Theater");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_PILOT, "Rent Airplane");
                // The developer role's property is a wind generator; the developer's SUBMARKET
                // dialogue asks for the same thing.
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_DEVELOPER, "Wind generator");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_TEACHER, "School");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_AMBULANCE_WORKER, "Fire Station");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_DEPARTMENT_STORE_CEO, "Department Store");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_BELLBOY, "Hotel");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_MARKTER, "Large hospital");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_POLICE, "Police Station");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_FOOTBALL_PLATER, "Soccer Field");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_AIRLINE_CEO, "Airport");
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_JUDGE, "Supreme Court");
                // The candidate's property closes the 25-role list. Adding a role in this pattern
                // means one entry here, one in initWork and two three-line groups in initDialogue,
                // each under its own new keys.
                BuildMessages.Add (LanguageBase.KEY_LANGUAGE_SUB_MARKET_CANDIDATE, "National Assembly Building");

		}

		/// <summary>
		/// Adds 42 scripted lines to OpeningMessages, grouped into scenes by key prefix. The
		/// OPENING scenes are plant, mother, breath, zircon and mine; the MINE scenes are
		/// hatchling, goodbye, merchant, man power, warehouse, market, smithy and battle. In each
		/// scene the numeric suffix gives the line's place and starts again at 1.
		/// </summary>
		public void initOpening ()
		{
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_1, "There is a rumor that the dragon is going to nest.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_2, "This is a good place to build a dragon's nest.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_PLANT_3, "When a dragon makes a nest and leaves, we will catch the dragon's baby.");
				// The mother scene has three lines, directly after the three plant lines; scene
				// lengths vary from two to five lines.
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_1, "If you were here, did you think you would not find it?");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_2, "All run away!");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MOTHER_3, "I'm sorry, but you can not run.");
				// The breath scene is only two lines long, so its numbering stops at 2.
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_BREATH_1, "My body is burning.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_BREATH_2, "I will come back for revenge.");
				// The zircon scene has four lines introducing the blue ore and the Dragon Heart
				// found below it.
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_1, "You see blue ore? It's called zircon.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_2, "Ore found around the Dragon Heart.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_3, "There's a lot of zircons and dragon hearts underneath.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_ZIRCON_4, "Make a mine so you can dig a Dragon Heart.");
				// From here the scenes explain the mine: the zircons go to the player, and the
				// Dragon Heart is reserved for the hatchling's growth.
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_1, "The zircons from the mines are all yours.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_2, "But Dragon Heart must be used for hatchling growth.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_3, "Remember that if you break the contract, you'll be like that cactus.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_OPENING_MINE_4, "Look up the mine level to get more ore to go.");
				// The MINE_HATCHLING scene begins the second family of keys, OPEN_OF_MINE_ rather
				// than OPEN_OF_OPENING_.
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_1, "Shh! Be quiet as you sleep.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_2, "It's the hatchling you need to take care of.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_3, "It's not difficult. I only need to feed the Dragon Heart from the mine.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_HATCHLING_4, "Upgrade more mines to get Dragon Hearts faster.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_1, "It's time to leave.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_2, "Take care of my hatchlings");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_GOODBUY_3, "Do not forget to keep upgrading your mine.");
				// The merchant scene is the longest here at five lines; its last line points the
				// player to the merchant for cheese.
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_1, "Did the dragon go elsewhere?");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_2, "It was a really scary dragon.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_3, "You're great in front of the dragon.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_4, "Ah! I am a merchant.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MERCHANT_5, "If you ever need cheese, come to me.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_1, "It will take millions of years to do it alone.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_2, "Bark your host and get a volunteer.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MAN_POWER_3, "If you give me a zircon, you'll get a lot.");
				// The warehouse scene has two lines and the market scene that follows has three,
				// each numbered from 1.
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_WAREHOUSE_1, "Workers are nervous because they have no place to store zircons.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_WAREHOUSE_2, "If you have a safe, you'll be able to work comfortably.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_1, "There are not many complaints from the workers.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_2, "If you do not give what you want, the worker will leave.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_MARKET_3, "How about getting a wish and getting a rent?");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_1, "Can you speed up a little more?");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_2, "You can upgrade your tools to improve efficiency.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_SMITHY_3, "The craftsman does not blame the equipment, but if the equipment is good, the results are better.");
				// The battle scene's last two lines each contain \n, so each shows as two lines
				// wherever it is displayed.
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_1, "You are the one who burned us.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_2, "You should have burned it like that.!?\nGive us back our nest.");
				OpeningMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_OPEN_OF_MINE_BATTLE_3, "Misunderstanding\nAnd I have to wait here for my mom.");
		}

		/// <summary>
		/// Adds 27 lines to StoryMessages. The HATCHILING_MONOLOGUE keys are numbered 1 to 20,
		/// except that slots 6, 9 and 11 use the named keys LOOKIE, DRAGON and CHILD. Four WILLBE
		/// lines and three ENDING lines follow. The named slots fall where the text marks a change:
		/// growing bigger, becoming a dragon and having a child.
		/// </summary>
		public void initStory ()
		{
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_1, "Mom? Where's my mom?");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_2, "Mom will be back when she wakes up ten times, right?");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_3, "When my mother comes back, I'm ready to give her a present. Mom will definitely love cheese, too.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_4, "When I think about it, my mom likes gold necklaces better than cheese. I also have a gold necklace.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_5, "Is there anything better than a gold necklace? I want to present the best thing in the world.");
				// This named key sits where 6 would fall in the numbering; the next numbered key
				// is 7.
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_LOOKIE, "I think my body is getting bigger. Is it because of feeling?");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_7, "What is the most delightful gift for your mother?");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_8, "I prepared gold treasures for my mother's gift! But I'm not sure if she'll really be happy.");
				// This named key takes the ninth place, between 8 and 10.
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_DRAGON, "Mom! I am now a dragon");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_10, "I knew my mom would not come to see me. I will not prepare my mom's present anymore.");
				// This named key takes the eleventh place; after it the numbered keys run from 12
				// to 20 without a gap.
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_CHILD, "I have a child now too. Now I think I know your mother's heart.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_12, "The child is so beautiful. I do not think it will hurt in the eye.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_13, "I have to take care of my child for 24 hours. I wish I could just go and eat some rice alone.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_14, "My child learned yesterday I was taught.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_15, "My child has been living with my friends these days and I have room for my life.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_16, "Your child is good now without my help.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_17, "The child came early after a long time. It's great to have dinner together and talk.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_18, "The child is too busy. He came home at midnight. I was sick and tired.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_19, "I think it's time to set up a baby's nest. Even if you live separately, you can visit it often.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_MONOLOGUE_20, "Today, the child came to play for a long time.");
				// The four WILLBE lines form their own small numbered group, 1 to 4, separate from
				// the monologue numbering.
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_1, "It was not easy to raise a child, I was so happy during that time.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_2, "When I was a kid, I thought I should be able to do it myself.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_3, "I knew that every time my child could do things alone, it would take less time to get together.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_WILLBE_4, "My body was tough, but I miss it when I could be with you all day.");
				// The three ENDING lines close the story; read in order, they form one statement
				// across three keys.
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_1, "I just realized now.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_2, "The best present for her was not cheese, nor gold necklaces.");
				StoryMessages.Add (LanguageBase.KEY_LANGUAGE_EVENT_DIALOGUE_STORY_OF_HATCHILING_ENDING_3, "Time to spend with family. That moment is the best gift.");
		}
    /// <summary>
    /// Adds 150 entries to DialogueMessages in two halves of 75. For each of the 25 roles, the
    /// WORKER half holds three lines under _1 to _3, and so does the SUBMARKET half. The roles
    /// follow the same order as initWork. Because the shared lines are stored once per key,
    /// changing shared wording means editing all 25 copies.
    /// </summary>
    public void initDialogue()
    {
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_2, "I want to have a food truck. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOTDOG_PARTTIME_3, "I ate a hot dog with a hunger and I was cut off.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_2, "I need a quick board. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_QUICKBOARD_BIKERS_3, "I want to enjoy speed with a faster quickboard");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_2, "I need a gaming computer. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PUBERTY_MIDDLE_SCHOOLER_3, "Becoming a professional gamer is my dream.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_2, "I need a racing car. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CART_RACER_3, "Racer Aid is not fun anymore, I want to participate in the race.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_2, "I need a warehouse. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PYRAMID_SELLER_3, "I did not have a warehouse, so I got stolen.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_2, "I want to move to a place without floor noise. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_GUITARIST_3, "I can not play the interstate noise report.");
        // The key family here uses COFFEE_PARTTIME, while initWork and initBuild use COFFEE_CEO
        // for the same role. Each table must be given the exact key its own entries use.
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_2, "I want to run a coffee shop. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_COFFEE_PARTTIME_3, "Barista is my dream.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_2, "I want to run a pizza shop. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PIZZA_PARTTIME_3, "Chicken is better, but it's burdensome for delivery.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_2, "I have to send my kids to college. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BOSS_3, "I got a recommendation from a 20-year-old company.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_2, "I want to have fun with people. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_HOMELESS_3, "I need money to play.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_2, "I can not get a job out of my career! Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JOBLESS_3, "The company wants a new employee, such as an experienced person.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_2, "I wanted to have my museum. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ARTIST_3, "A famous artist says he sells shit.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_2, "I've only been an extra for 10 years now. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_ACTOR_3, "I do not want the lead. It would have been nice if there were ambassadors.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_2, "I want to buy a light plane Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_PILOT_3, "It is my dream to see that wide sky.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_1, "Do you have any work here?");
        // The developer's second line holds only the shared question, with no reason in front of
        // it as the other roles have.
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_2, "Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEVELOPER_3, "I have to work hard to buy a coin!! This is the bottom now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_2, "I quit teaching. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_TEACHER_3, "The student is so scared! Have you heard of a student being assaulted by a student?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_2, "I can not work for paramedics anymore. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AMBULANCE_WORKER_3, "I did CPR, but I was accused of having broken ribs.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_2, "I cut it out of the mart. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_DEPARTMENT_STORE_CEO_3, "I worked at a mart. I fought a customer. He said he was a power blogger and asked for free.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_2, "I want to raise money for my wedding. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_BELLBOY_3, "I can not get my house to work for ten years with a bellhop tip.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_2, "Pharmaceutical salesman is too hard Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_MARKTER_3, "A few days ago, I'll give surgery.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_2, "He says he failed the promotion. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_POLICE_3, "Shot the burglar with the knife. It's overkill.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_2, "I fell off the main member. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_FOOTBALL_PLATER_3, "I want to make a soccer club. Be able to become a champion with only ability");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_2, "I want to travel the world. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_AIRLINE_CEO_3, "If I have an airplane I can travel anytime.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_2, "I want to make a court of integrity. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_JUDGE_3, "I was dismissed from the judge. I sent a lawmaker's daughter to prison.");
        // Last group of the WORKER half; the SUBMARKET half starts on the next line with the first
        // role again.
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_1, "Do you have any work here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_2, "I've been to congressman three times. Can I dig zircons here?");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_WORKER_CANDIDATE_3, "Do you know why I want to be a congressman? I think I'll do better than that.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_2, "But! If you rent a hot dog shop, I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOTDOG_PARTTIME_3, "I want to run a hot dog shop and eat hot dogs.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_2, "But! If you rent a car, I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_QUICKBOARD_BIKERS_3, "I want to enjoy speeding in the car");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_2, "But! If you rent a house, I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PUBERTY_MIDDLE_SCHOOLER_3, "I want to have a house where I can play games without interruption after work.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_2, "But! If you rent a sports car, I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CART_RACER_3, "I want to race, I want to have the fastest sports car in the world");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_2, "But! If you rent a warehouse. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PYRAMID_SELLER_3, "I want to have a warehouse that can hold a product.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_2, "But! If you rent a house with a soundproof room. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_GUITARIST_3, "Parking lot on the first floor, Bedroom on the second floor, Sound insulation room on the third floor");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_2, "But! If you rent a coffee shop. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_COFFEE_PARTTIME_3, "I would love to have my own coffee shop.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_2, "But! If you rent a pizza shop. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PIZZA_PARTTIME_3, "I want to have a pizza shop to make my own pizza.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_1, "Thank you for that time. I'm going to do my job now.");
        // The BOSS line asks for a villa, while the BOSS property in initBuild is named "Store".
        // The two texts are separate values with no link between them.
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_2, "But! If you rent a villa to become a landlord. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BOSS_3, "It became a landlord, and in the morning, it is a coffee shop in the evening. Good ~");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_2, "But! If you rent a bar. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_HOMELESS_3, "I want to make a bar where everyone can have a happy time.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_2, "But! If you rent a officetels. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JOBLESS_3, "I want to create a company that synergies with experienced people and new entrants.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_2, "But! If you rent a museum I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ARTIST_3, "I will create an art gallery and display it! I want to know my art");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_2, "But! If you rent a station. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_ACTOR_3, "I want to make a drama by making a station.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_2, "But! If you rent a private plane I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_PILOT_3, "I want to fly in the air freely whenever I am frustrated.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_1, "Thank you for that time. I'm going to do my job now.");
        // The developer's request matches the "Wind generator" property in initBuild, one case
        // where the dialogue and the building name agree word for word.
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_2, "But! If you rent a wind generator I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEVELOPER_3, "I want to dig in preparation for the coin rise.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_2, "But! If you rent a school I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_TEACHER_3, "I want to build a school where students can learn the right personality.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_2, "But! If you rent a fire station I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AMBULANCE_WORKER_3, "I want to make a fire station where paramedics can comfortably rescue.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_2, "But! If you rent a market I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_DEPARTMENT_STORE_CEO_3, "I want to make a market for employees to be treated. Black consumer out !!");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_2, "But! If you rent a hotel I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_BELLBOY_3, "I want to build a hotel and provide a welfare for all of our employees to build a happy family.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_2, "But! If you rent a hospital. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_MARKTER_3, "I want to make a good hospital where good products and skilled doctors can treat.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_2, "But! If you rent a police station. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_POLICE_3, "I want to make a police station that can be good for criminals.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_2, "But! If you rent a football stadium. I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_FOOTBALL_PLATER_3, "I want to make a soccer field clean and grassy.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_2, "But! If you rent an airport I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_AIRLINE_CEO_3, "I want to be an airport chairperson and travel freely.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_2, "But! If you rent a court, I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_JUDGE_3, "I want to be the chief justice,");
        // The candidate group ends the table; its 150th entry is the last Add in this method.
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_1, "Thank you for that time. I'm going to do my job now.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_2, "But! If you rent a Capitol I'll think about it again.");
        DialogueMessages.Add(LanguageBase.KEY_EVENT_DIALOGUE_OPENNIG_SUBMARKET_CANDIDATE_3, "I want to become a member of the National Assembly");
    }

    /// <summary>
    /// Adds 15 entries to PanelMessages for the merchant, mine, warehouse, worker and market level
    /// checks, smithy and ad panels. Some values repeat under different keys: the merchant
    /// cheese-get text matches the ad view text, and the two not-enough-levels texts are identical.
    /// </summary>
    public void initPanel()
    {
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_MERCHANT_CHEESE, "Do you need tasty cheese? Cheese improves the ability of some functions");
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_MERCHANT_CHEESE_GET, "Receive ad report cheese");
        // The mine description is a full sentence; the three mine captions that follow are short
        // labels with no numbers in them.
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_MINE_DESCRIPTION, "Is the money coming out of the ground? That's right! The more I go down, the more I get.");
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_MINE_UNDERGROUND, "Underground");
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_MINE_MINING_LEVEL, "Mining level");
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_MINE_CLICK, "Acquisition per click");
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_WAREHOUSE_COLLECT, "Resource recall");
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_WAREHOUSE_UPGRADE, "Warehouse Expansion");
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_WAREHOUSE_UPGRADE_DESC, "The worker is expanding to save a lot of zircons");
        // The leading space is part of the stored value, as in the next two entries. Keep it when
        // editing; trimming these strings would change what is shown.
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_WORKER_PREVIOUS_NOT_ENOUGH_LEVEL_DESCRIPTION, " not enough levels");
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_MARKET_WORKER_NOT_ENOUGH_LEVEL_DESCRIPTION, " not enough levels");
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_MARKET_PAY_THE_RENT, " pay the rent");
        // A single word with no amount; any figure shown beside it comes from elsewhere.
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_SMITHY_DESCRIPTION_INCREASE, "Increase");

        // The two ad entries go into the same PanelMessages table, so their keys must differ from
        // every key added above in this method.
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_ADVER_DESCRIPTION, "Take the delicious cheese.");
        PanelMessages.Add(LanguageBase.KEY_LANGUAGE_ADVER_VIEW, "Receive ad report cheese");
    }

    /// <summary>
    /// Adds just two entries, the battle win and loss messages; any other battle text is not stored
    /// in this table.
    /// </summary>
    public void initBattle()
    {
        BattleMessages.Add(LanguageBase.KEY_LANGUAGE_BATTLE_WIN, "I've removed all Slayer.");
        BattleMessages.Add(LanguageBase.KEY_LANGUAGE_BATTLE_LOSS, "OK! This is experience.");
    }

    /// <summary>
    /// Adds 13 entries to ItemMessages: six item names, then six descriptions in the same order
    /// (basket, extra tool, herb, weapon, shield, feather), then one max-level notice. The first
    /// three items describe effects on workers and the last three effects on units. For example,
    /// the herb raises worker speed while the feather raises unit speed.
    /// </summary>
    public void initItem()
    {
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_NAME_BACKET, "Basket");
        // The EXTRA_TOOL key shows as "Assistant Tool"; its description speaks of mining
        // proficiency, matching the pickaxe theme of the assistant table.
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_NAME_EXTRA_TOOL, "Assistant Tool");
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_NAME_HERB, "Adrenaline Herb");
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_NAME_WEAPON, "Weapon");
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_NAME_SHIELD, "Armor");
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_NAME_FEATHER, "Swift feather");

        // The descriptions follow the name order above, so the nth description belongs to the nth
        // name. A new item needs both a NAME and a DESCRIPTION key to fit this pattern.
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_BACKET, "The amount of worker be increased");
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_EXTRA_TOOL, "The mining proficiency of worker be increases");
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_HERB, "The speed of worker be increases");
        // Weapon, shield and feather describe unit stats (damage, health, speed); the three above
        // them describe worker stats.
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_WEAPON, "The demage of unit be increases");
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_SHIELD, "The health of unit be increases");
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_ITEM_DESCRIPTION_FEATHER, "The speed of unit be increases");

        // The wording matches the warehouse max-level notice in initCommon, but it is stored here
        // under the item key, so each table can be changed on its own.
        ItemMessages.Add(LanguageBase.KEY_LANGUAGE_NOTIFICATION_ITEM_MAX_LEVEL, "It's already the maximum level.");
    }
}
