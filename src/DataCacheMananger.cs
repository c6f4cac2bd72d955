/*
 * Persists game state as one JSON file per data kind under Unity's persistent data folder, through
 * a single shared instance. For each kind there are up to four operations: an existence check, a
 * removal and a load, which go through FileCache with a fixed path, plus a save. Loads read the
 * stored text, parse it with a type-specific converter and throw InvalidOperationException instead
 * of returning null. Saves reject a null argument, turn entry objects into their Dao form where
 * needed, serialize with the same converter family and hand the JSON to FileCache.Save. The
 * jewelry data has an existence check, a removal and a save, but no load here.
 */
using UnityEngine;
using System;

public class DataCacheMananger
{
    #region property variable

    /// <summary>
    /// Created on the first read of Instance and then kept; nothing in this class resets it to
    /// null.
    /// </summary>
    private static DataCacheMananger defaultInstance;
    /// <summary>
    /// Private so that code outside the class cannot construct a second manager; Instance is the
    /// only way to get one.
    /// </summary>
    private DataCacheMananger() { }
    public static DataCacheMananger Instance
    {
        get
        {
            // Without the lock, two threads reading Instance for the first time could both see
            // null and each build a manager. Locking makes the check and the creation one step.
            // The lock is taken on every read, including after the instance exists.
            lock (padlock)
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new DataCacheMananger();
                }
                return defaultInstance;
            }
        }
    }
    #endregion

    #region exist Functions
    /// <summary>
    /// Static field initializers run before any static member of the class is used. So padlock is
    /// already set when Instance locks on it, even though it appears later in the text.
    /// </summary>
    private static readonly object padlock = new object();

    /// <summary>
    /// Each name starts with a slash so that appending it to Application.persistentDataPath adds
    /// the path separator. These fields are not readonly, but changing one at runtime does not
    /// change the full path fields below, which were already computed from it.
    /// </summary>
    private static string PLAYER_FILE = "/playerJson.dat";
    private static string MINE_FILE = "/mineJson.dat";
    private static string MAN_POWER_FILE = "/manPowerJson.dat";
    private static string MERCHANT_FILE = "/merchantJson.dat";
    private static string WARE_HOUSE_FILE = "/wareHouseJson.dat";
    private static string MARKET_FILE = "/marketJson.dat";
    private static string SMITHY_FILE = "/smithyJson.dat";
    private static string WORKER_FILE = "/workerJson.dat";
    private static string BATTLE_FILE = "/battleJson.dat";
    private static string ALLY_FILE = "/allyJson.dat";
    private static string ENEMY_FILE = "/enemyJson.dat";
    private static string MATERIAL_FILE = "/materialJson.dat";
    private static string JEWELRY_FILE = "/jewelryJson.dat";
    private static string SUB_MARKET_FILE = "/subMarketJson.dat";
    private static string ITEM_FILE = "/itemJson.dat";

    /// <summary>
    /// Each full path is built once, during static initialization. For example, if
    /// persistentDataPath were "/data/game", this field would be "/data/game/playerJson.dat". Every
    /// Exist, Clear, Load and Save method for a kind uses the same field, so all four always touch
    /// the same file.
    /// </summary>
    private static string FILE_NAME_PLAYER = Application.persistentDataPath + PLAYER_FILE;
    private static string FILE_NAME_MINE = Application.persistentDataPath + MINE_FILE;
    private static string FILE_NAME_MAN_POWER = Application.persistentDataPath + MAN_POWER_FILE;
    private static string FILE_NAME_MERCHANT = Application.persistentDataPath + MERCHANT_FILE;
    private static string FILE_NAME_WARE_HOUSE = Application.persistentDataPath + WARE_HOUSE_FILE;
    private static string FILE_NAME_MARKET = Application.persistentDataPath + MARKET_FILE;
    private static string FILE_NAME_SMITHY = Application.persistentDataPath + SMITHY_FILE;
    private static string FILE_NAME_BATTLE = Application.persistentDataPath + BATTLE_FILE;
    private static string FILE_NAME_WORKER = Application.persistentDataPath + WORKER_FILE;
    private static string FILE_NAME_ALLY = Application.persistentDataPath + ALLY_FILE;
    private static string FILE_NAME_ENEMY = Application.persistentDataPath + ENEMY_FILE;
    private static string FILE_NAME_MATERIAL = Application.persistentDataPath + MATERIAL_FILE;
    private static string FILE_NAME_JEWELRY = Application.persistentDataPath + JEWELRY_FILE;
    private static string FILE_NAME_SUB_MARKET = Application.persistentDataPath + SUB_MARKET_FILE;
    private static string FILE_NAME_ITEM = Application.persistentDataPath + ITEM_FILE;

    /// <summary>
    /// Each Exist method returns FileCache.Exist for its own path and neither reads nor parses the
    /// file. A true result does not guarantee that the matching Load succeeds, because Load also
    /// throws when the converter produces null.
    /// </summary>
    public bool ExistPlayerData()
    {
        return FileCache.Exist(FILE_NAME_PLAYER);
    }

    public bool ExistMineData()
    {
        return FileCache.Exist(FILE_NAME_MINE);
    }

    public bool ExistManPowerData()
    {
        return FileCache.Exist(FILE_NAME_MAN_POWER);
    }

    public bool ExistMerchantData()
    {
        return FileCache.Exist(FILE_NAME_MERCHANT);
    }

    public bool ExistWareHouseData()
    {
        return FileCache.Exist(FILE_NAME_WARE_HOUSE);
    }

    public bool ExistMarketData()
    {
        return FileCache.Exist(FILE_NAME_MARKET);
    }

    public bool ExistSmithyData()
    {
        return FileCache.Exist(FILE_NAME_SMITHY);
    }

    public bool ExistBattleData()
    {
        return FileCache.Exist(FILE_NAME_BATTLE);
    }

    /// <summary>
    /// The methods named with "List" check files that hold collections: workers, allies, enemies,
    /// materials, items, jewelry and sub-markets. Their Load counterparts parse with
    /// convertListObject.
    /// </summary>
    public bool ExistListWorkerData()
    {
        return FileCache.Exist(FILE_NAME_WORKER);
    }

    public bool ExistListAllyData()
    {
        return FileCache.Exist(FILE_NAME_ALLY);
    }

    public bool ExistListEnemyData()
    {
        return FileCache.Exist(FILE_NAME_ENEMY);
    }

    public bool ExistListMaterialData()
    {
        return FileCache.Exist(FILE_NAME_MATERIAL);
    }

    public bool ExistListItemData()
    {
        return FileCache.Exist(FILE_NAME_ITEM);
    }

    public bool ExistListJewelryData()
    {
        return FileCache.Exist(FILE_NAME_JEWELRY);
    }

    public bool ExistListSubMarketData()
    {
        return FileCache.Exist(FILE_NAME_SUB_MARKET);
    }
    #endregion

    #region clear functions
    /// <summary>
    /// Each Clear method passes its path to FileCache.Remove. Whether a later Load of the same kind
    /// throws depends on what FileCache.Load returns for a removed path; a null result leads to the
    /// "Failed to load file." exception.
    /// </summary>
    public void ClearPlayerFileCache()
    {
        FileCache.Remove(FILE_NAME_PLAYER);
    }

    public void ClearMineFileCache()
    {
        FileCache.Remove(FILE_NAME_MINE);
    }

    public void ClearManPowerFileCache()
    {
        FileCache.Remove(FILE_NAME_MAN_POWER);
    }

    public void ClearMerchantFileCache()
    {
        FileCache.Remove(FILE_NAME_MERCHANT);
    }

    public void ClearWareHouseFileCache()
    {
        FileCache.Remove(FILE_NAME_WARE_HOUSE);
    }

    public void ClearMarketFileCache()
    {
        FileCache.Remove(FILE_NAME_MARKET);
    }

    public void ClearSmithyFileCache()
    {
        FileCache.Remove(FILE_NAME_SMITHY);
    }

    public void ClearBattleFileCache()
    {
        FileCache.Remove(FILE_NAME_BATTLE);
    }

    public void ClearWorkerFileCache()
    {
        FileCache.Remove(FILE_NAME_WORKER);
    }

    public void ClearAllyFileCache()
    {
        FileCache.Remove(FILE_NAME_ALLY);
    }

    public void ClearEnemyFileCache()
    {
        FileCache.Remove(FILE_NAME_ENEMY);
    }

    public void ClearMaterialFileCache()
    {
        FileCache.Remove(FILE_NAME_MATERIAL);
    }

    public void ClearItemFileCache()
    {
        FileCache.Remove(FILE_NAME_ITEM);
    }

    public void ClearJewelryFileCache()
    {
        FileCache.Remove(FILE_NAME_JEWELRY);
    }

    public void ClearSubMarketFileCache()
    {
        FileCache.Remove(FILE_NAME_SUB_MARKET);
    }
    #endregion

    #region LoadData
    /// <summary>
    /// Every Load method takes the same two steps. First it reads the raw text, throwing if
    /// FileCache.Load returns null. Then it parses the text with a new converter for that kind,
    /// throwing if the parse returns null. So a caller either gets a non-null object or an
    /// InvalidOperationException, never null.
    /// </summary>
    public PlayerDao LoadPlayerData()
    {
        PlayerDao player = new PlayerDao();

        string dataAsJson = FileCache.Load(FILE_NAME_PLAYER);

        if (dataAsJson == null)
        {
            // This message is the same in every Load method and does not contain the path. The
            // method name in the stack trace is what tells which file failed.
            throw new InvalidOperationException("Failed to load file.");
        }

        PlayerConverter converter = new PlayerConverter();
        // Whatever the converter returns replaces the object created above, so the value returned
        // is always the converter's result.
        player = converter.convertObject(dataAsJson);
        if (player == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return player;
    }

    public MineDao LoadMineData()
    {
        MineDao mine = null;

        string dataAsJson = FileCache.Load(FILE_NAME_MINE);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        MineConverter converter = new MineConverter();
        mine = converter.convertObject(dataAsJson);
        if (mine == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return mine;
    }

    public ManPowerDao LoadManPowerData()
    {
        ManPowerDao manPower = null;

        string dataAsJson = FileCache.Load(FILE_NAME_MAN_POWER);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        ManPowerConverter converter = new ManPowerConverter();
        manPower = converter.convertObject(dataAsJson);
        if (manPower == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return manPower;
    }

    public MerchantDao LoadMerchantData()
    {
        MerchantDao merchant = null;

        string dataAsJson = FileCache.Load(FILE_NAME_MERCHANT);
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        MerchantConverter converter = new MerchantConverter();
        merchant = converter.convertObject(dataAsJson);
        if (merchant == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return merchant;
    }

    public WareHouseDao LoadWareHouseData()
    {
        WareHouseDao wareHouse = null;

        string dataAsJson = FileCache.Load(FILE_NAME_WARE_HOUSE);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        WareHouseConverter converter = new WareHouseConverter();
        wareHouse = converter.convertObject(dataAsJson);
        if (wareHouse == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return wareHouse;
    }

    public MarketDao LoadMarketData()
    {
        MarketDao market = null;

        string dataAsJson = FileCache.Load(FILE_NAME_MARKET);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        MarketConverter converter = new MarketConverter();
        market = converter.convertObject(dataAsJson);
        if (market == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return market;
    }

    public SmithyDao LoadSmithyData()
    {
        SmithyDao smithy = null;

        string dataAsJson = FileCache.Load(FILE_NAME_SMITHY);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        SmithyConverter converter = new SmithyConverter();
        smithy = converter.convertObject(dataAsJson);
        if (smithy == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return smithy;
    }

    public BattleDao LoadBattleData()
    {
        BattleDao battle = null;

        string dataAsJson = FileCache.Load(FILE_NAME_BATTLE);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        BattleConverter converter = new BattleConverter();
        battle = converter.convertObject(dataAsJson);
        if (battle == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return battle;
    }

    /// <summary>
    /// The list-shaped files are parsed with convertListObject. The result is a ListWorkerDao
    /// wrapper, not a bare list.
    /// </summary>
    public ListWorkerDao LoadListWorkData()
    {
        ListWorkerDao workerListDao = null;

        string dataAsJson = FileCache.Load(FILE_NAME_WORKER);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        ListWorkerConverter converter = new ListWorkerConverter();
        workerListDao = converter.convertListObject(dataAsJson);
        if (workerListDao == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return workerListDao;
    }

    /// <summary>
    /// Allies and enemies share ListUnitConverter and ListUnitDao and differ only in the file path.
    /// Both files are therefore expected to hold JSON of the same shape.
    /// </summary>
    public ListUnitDao LoadListAllyData()
    {
        ListUnitDao listAllyDao = null;

        string dataAsJson = FileCache.Load(FILE_NAME_ALLY);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        ListUnitConverter converter = new ListUnitConverter();
        listAllyDao = converter.convertListObject(dataAsJson);
        if (listAllyDao == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return listAllyDao;
    }

    public ListUnitDao LoadListEnemyData()
    {
        ListUnitDao listEnemyDao = null;

        string dataAsJson = FileCache.Load(FILE_NAME_ENEMY);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        ListUnitConverter converter = new ListUnitConverter();
        listEnemyDao = converter.convertListObject(dataAsJson);
        if (listEnemyDao == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return listEnemyDao;
    }
    /// <summary>
    /// Materials written by both SaveListMaterialData and SaveInventoryData are read back here from
    /// the one material file.
    /// </summary>
    public ListMaterialDao LoadListMaterialData()
    {
        ListMaterialDao listMaterialDao = null;

        string dataAsJson = FileCache.Load(FILE_NAME_MATERIAL);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        ListMaterialConverter converter = new ListMaterialConverter();
        listMaterialDao = converter.convertListObject(dataAsJson);
        if (listMaterialDao == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return listMaterialDao;
    }

    public ListItemDao LoadListItemData()
    {
        ListItemDao listItemDao = null;

        string dataAsJson = FileCache.Load(FILE_NAME_ITEM);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        ListItemConverter converter = new ListItemConverter();
        listItemDao = converter.convertListObject(dataAsJson);
        if (listItemDao == null)
        {
            throw new InvalidOperationException("Failed to json item object generate.");
        }

        return listItemDao;
    }

    public ListSubMarketDao LoadListSubMarketData()
    {
        ListSubMarketDao listSubMarketDao = null;

        string dataAsJson = FileCache.Load(FILE_NAME_SUB_MARKET);

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to load file.");
        }

        ListSubMarketConverter converter = new ListSubMarketConverter();
        listSubMarketDao = converter.convertListObject(dataAsJson);
        if (listSubMarketDao == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        return listSubMarketDao;

    }
    #endregion

    #region SaveData
    /// <summary>
    /// Every Save method follows the same order. It throws ArgumentException naming the parameter
    /// when the argument is null, then serializes, then throws InvalidOperationException when the
    /// JSON is null. Only after those checks does it call FileCache.Save with the JSON first and
    /// the path second. If a check fails, FileCache.Save is not called.
    /// </summary>
    public void SavePlayerData(PlayerDao player)
    {

        if (player == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "player");
        }

        PlayerConverter converter = new PlayerConverter();
        string dataAsJson = converter.convertToJson(player);
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        FileCache.Save(dataAsJson, FILE_NAME_PLAYER);
    }

    public void SaveMineData(MineDao mine)
    {

        if (mine == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "mine");
        }

        MineConverter converter = new MineConverter();
        string dataAsJson = converter.convertToJson(mine);
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        // The whole serialized document goes to the log, so each log line grows with the size of
        // the saved data.
        AppLogger.getDefault().info("SaveMineData > dataAsJson : " + dataAsJson);


        FileCache.Save(dataAsJson, FILE_NAME_MINE);
    }

    /// <summary>
    /// Saves that take an entry call its convertDao before serializing. The file therefore holds
    /// the Dao form, and LoadManPowerData returns a ManPowerDao, not a ManPowerEntry.
    /// </summary>
    public void SaveManPowerData(ManPowerEntry manPowerEntry)
    {
        // Only null is rejected here. The size clause of the shared message applies only to the
        // jewelry list further down.
        if (manPowerEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "manPowerEntry");
        }


        ManPowerConverter converter = new ManPowerConverter();

        string dataAsJson = converter.convertToJson(manPowerEntry.convertDao());
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        AppLogger.getDefault().info("SaveManPowerData > dataAsJson : " + dataAsJson);

        FileCache.Save(dataAsJson, FILE_NAME_MAN_POWER);
    }

    public void SaveMerchantData(MerchantEntry merchantEntry)
    {

        if (merchantEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "merchantEntry");
        }


        MerchantConverter converter = new MerchantConverter();
        string dataAsJson = converter.convertToJson(merchantEntry.convertDao());
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        AppLogger.getDefault().info("SaveMerchantData > dataAsJson : " + dataAsJson);


        FileCache.Save(dataAsJson, FILE_NAME_MERCHANT);
    }

    public void SaveWareHouseData(WareHouseEntry wareHouseEntry)
    {

        if (wareHouseEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "wareHouseEntry");
        }


        WareHouseConverter converter = new WareHouseConverter();

        string dataAsJson = converter.convertToJson(wareHouseEntry.convertDao());

        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        AppLogger.getDefault().info("SaveWareHouseData > dataAsJson : " + dataAsJson);

        FileCache.Save(dataAsJson, FILE_NAME_WARE_HOUSE);
    }

    public void SaveMarketData(MarketEntry marketEntry)
    {
        if (marketEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "marketEntry");
        }

        MarketConverter converter = new MarketConverter();

        string dataAsJson = converter.convertToJson(marketEntry.convertDao());
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        AppLogger.getDefault().info("SaveMarketData > dataAsJson : " + dataAsJson);

        FileCache.Save(dataAsJson, FILE_NAME_MARKET);
    }

    public void SaveSmithyData(SmithyEntry smithyEntry)
    {

        if (smithyEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "smithyEntry");
        }


        SmithyConverter converter = new SmithyConverter();

        string dataAsJson = converter.convertToJson(smithyEntry.convertDao());
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        AppLogger.getDefault().info("SaveSmithyData > dataAsJson : " + dataAsJson);

        FileCache.Save(dataAsJson, FILE_NAME_SMITHY);
    }

    /// <summary>
    /// Battle and player data are saved straight from their Dao objects, with no entry conversion.
    /// </summary>
    public void SaveBattleData(BattleDao battle)
    {

        if (battle == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "battle");
        }


        BattleConverter converter = new BattleConverter();

        string dataAsJson = converter.convertToJson(battle);
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        AppLogger.getDefault().info("SaveMineData > dataAsJson : " + dataAsJson);

        FileCache.Save(dataAsJson, FILE_NAME_BATTLE);
    }

    /// <summary>
    /// The worker list entry is flattened with convertListWorkerDao, the same shape that
    /// LoadListWorkData parses back with convertListObject.
    /// </summary>
    public void SaveListWorkerData(ListWorkerEntry listWorkerEntry)
    {

        if (listWorkerEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "listWorkerEntry");
        }

        ListWorkerConverter converter = new ListWorkerConverter();

        string dataAsJson = converter.convertToJson(listWorkerEntry.convertListWorkerDao());
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        FileCache.Save(dataAsJson, FILE_NAME_WORKER);
    }

    /// <summary>
    /// Ally and enemy entries are both flattened with convertListUnitDao and serialized by
    /// ListUnitConverter, matching the shared converter used by their Load methods.
    /// </summary>
    public void SaveListAllyData(ListAllyEntry listAllyEntry)
    {
        if (listAllyEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "listAllyEntry");
        }
        ListUnitConverter converter = new ListUnitConverter();

        string dataAsJson = converter.convertToJson(listAllyEntry.convertListUnitDao());
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        FileCache.Save(dataAsJson, FILE_NAME_ALLY);
    }

    public void SaveListEnemyData(ListEnemyEntry listEnemyEntry)
    {

        if (listEnemyEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "listEnemyEntry");
        }

        ListUnitConverter converter = new ListUnitConverter();

        string dataAsJson = converter.convertToJson(listEnemyEntry.convertListUnitDao());
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        FileCache.Save(dataAsJson, FILE_NAME_ENEMY);
    }

    /// <summary>
    /// Only the inventory's material list is persisted, and it goes to the same file that
    /// SaveListMaterialData writes. Whichever of the two runs last decides what the material file
    /// contains.
    /// </summary>
    public void SaveInventoryData(InventoryEntry inventoryEntry)
    {
        if (inventoryEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "inventoryEntry");
        }

        ListMaterialEntry listMaterialEntry = inventoryEntry.ListMaterialEntry;

        ListMaterialConverter converter = new ListMaterialConverter();

        string dataAsJson = converter.convertToJson(listMaterialEntry.convertListMaterialDao());
        // Unlike the single-object saves, the list saves from here on reject an empty JSON string
        // as well as null.
        if (dataAsJson == null || string.Empty == dataAsJson)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        FileCache.Save(dataAsJson, FILE_NAME_MATERIAL);
    }

    public void SaveListMaterialData(ListMaterialEntry listMaterialEntry)
    {
        if (listMaterialEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "listMaterialEntry");
        }


        ListMaterialConverter converter = new ListMaterialConverter();

        string dataAsJson = converter.convertToJson(listMaterialEntry.convertListMaterialDao());
        // The check is the same as in SaveInventoryData, so both writers to the material file
        // refuse empty output in the same way.
        if (dataAsJson == null || string.Empty == dataAsJson)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        FileCache.Save(dataAsJson, FILE_NAME_MATERIAL);
    }

    public void SaveListItemData(ListItemEntry listItemEntry)
    {
        if (listItemEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "listItemEntry");
        }

        ListItemConverter converter = new ListItemConverter();

        // The item list entry is flattened with convertListItemDao and written to the item file,
        // which LoadListItemData reads back with ListItemConverter.
        string dataAsJson = converter.convertToJson(listItemEntry.convertListItemDao());
        if (dataAsJson == null || string.Empty == dataAsJson)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }


        AppLogger.getDefault().info("SaveListSubMarketData > FILE_NAME_MARKET : " + FILE_NAME_ITEM);
        AppLogger.getDefault().info("SaveListSubMarketData > dataAsJson : " + dataAsJson);

        FileCache.Save(dataAsJson, FILE_NAME_ITEM);
    }

    public void SaveListSubMarketData(ListSubMarketEntry listSubMarketEntry)
    {
        if (listSubMarketEntry == null)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "listSubMarketEntry");
        }

        ListSubMarketConverter converter = new ListSubMarketConverter();

        // The entry is flattened with convertListSubMarketDao before serializing.
        // LoadListSubMarketData parses the result back into a ListSubMarketDao.
        string dataAsJson = converter.convertToJson(listSubMarketEntry.convertListSubMarketDao());
        if (dataAsJson == null || string.Empty == dataAsJson)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        AppLogger.getDefault().info("SaveListSubMarketData > FILE_NAME_SUB_MARKET : " + FILE_NAME_SUB_MARKET);
        AppLogger.getDefault().info("SaveListSubMarketData > dataAsJson : " + dataAsJson);

        FileCache.Save(dataAsJson, FILE_NAME_SUB_MARKET);
    }

    /// <summary>
    /// This is the only Save here that takes a raw List&lt;JewelryDao&gt; instead of an entry or
    /// wrapper Dao. It writes to the same path used by ExistListJewelryData and
    /// ClearJewelryFileCache.
    /// </summary>
    public void SaveListJewelryData(System.Collections.Generic.List<JewelryDao> jewelries)
    {
        // This is the only Save that also rejects an empty collection. For example, a list with
        // Count 0 throws ArgumentException and leaves the jewelry file unchanged.
        if (jewelries == null || jewelries.Count <= 0)
        {
            throw new System.ArgumentException("Parameter cannot be null or size must be greater than zero.", "jewelries");
        }

        ListJewelryConverter converter = new ListJewelryConverter();

        string dataAsJson = converter.convertToJson(jewelries);
        if (dataAsJson == null)
        {
            throw new InvalidOperationException("Failed to json object generate.");
        }

        FileCache.Save(dataAsJson, FILE_NAME_JEWELRY);

    }
    #endregion SaveData
}
