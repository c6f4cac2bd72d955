/*
 * Prefab paths, relative and without file extensions, grouped by kind under Prefabs/: content
 * panels, worker and mine objects and their parts, ore sizes, buildings, bubbles, resources and
 * the unit canvas. Most fields name a single prefab.
 */
using UnityEngine;

namespace MiningVillage
{
    internal class ConstantPrefab
    {
        //Contant Path
        public static string DRAGON_CONTANT = "Prefabs/Content/DragonContent";

        public static string UNIT_CONTANT = "Prefabs/Content/UnitContent";

        public static string WAREHOUSE_CONTANT = "Prefabs/Content/WarehouseContent";

        public static string WORKER_CONTANT = "Prefabs/Content/WorkerContent";

        public static string MARKET_CONTANT = "Prefabs/Content/MarketContent";

        public static string SMITHY_CONTANT = "Prefabs/Content/SmithyContent";

        public static string MERCHANT_CONTANT = "Prefabs/Content/MerchantContent";

        public static string MINE_CONTENT = "Prefabs/Content/MineContent";

        public static string MISSION_CONTENT = "Prefabs/Content/MissionContent";


        //Object Path
        public static string WORKER_OBJECT_BASE = "Prefabs/Worker/WorkerObjectBase";

        /// <summary>
        /// WorkerObject and WorkerObjectBase sit side by side in Prefabs/Worker, and MineObject and
        /// MineObjectBase repeat the same pairing in Prefabs/Mine.
        /// </summary>
        public static string WORKER_OBJECT = "Prefabs/Worker/WorkerObject";

        /// <summary>
        /// Ends in a slash, as PICKAXE_PATH does, so on its own it names a folder rather than one
        /// prefab.
        /// </summary>
        public static string WORKER_MATERIAL_PATH = "Prefabs/Worker/Material/";

        public static string PICKAXE_PATH = "Prefabs/Pickaxe/";

        /// <summary>
        /// The hair, beard and hat entries each point into their own subfolder under
        /// Prefabs/Worker.
        /// </summary>
        public static string WORKER_HAIR_HEAD = "Prefabs/Worker/Hair/WorkerHair";

        public static string WORKER_BEARD_HEAD = "Prefabs/Worker/Beard/WorkerBeard";

        public static string WORKER_HAT_HEAD = "Prefabs/Worker/Hat/WorkerHat";

        /// <summary>
        /// Three zircon ore sizes, small, medium and big, kept as separate prefabs.
        /// </summary>
        public static string ORE_ZIRCON_SMALL = "Prefabs/Ore/OreZirconSmall";

        public static string ORE_ZIRCON_MEDIUM = "Prefabs/Ore/OreZirconMedium";

        public static string ORE_ZIRCON_BIG = "Prefabs/Ore/OreZirconBig";

        public static string MINE_OBJECT_BASE = "Prefabs/Mine/MineObjectBase";

        public static string MINE_OBJECT = "Prefabs/Mine/MineObject";

        public static string BUILD_WARE_HOUSE = "Prefabs/Building/BuildWareHouse";

        public static string BUILD_MAN_POWER = "Prefabs/Building/BuildManPower";

        public static string BUILD_MARKET = "Prefabs/Building/BuildMarket";

        public static string BUILD_SMITHY = "Prefabs/Building/BuildSmithy";

        public static string BUBBLE_TEXT = "Prefabs/Bubble/BubbleText";

        public static string BUBBLE_NOTIFICATION = "Prefabs/Bubble/BubbleNotification";


        /// <summary>
        /// The two resource prefabs and the unit canvas sit in their own folders, Prefabs/Resource
        /// and Prefabs/ObjectCanvas.
        /// </summary>
        public static string RESOURCE_ZIRCON = "Prefabs/Resource/ResourceZircon";

        public static string RESOURCE_DIAMOND = "Prefabs/Resource/ResourceDiamond";

        public static string UNIT_OBJECT_CANVAS = "Prefabs/ObjectCanvas/UnitObjectCanvas";

        

       



    }//class
}//namespace
