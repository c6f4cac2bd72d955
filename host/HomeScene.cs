/*
 * The scenes, built in code as their scene files would hold them. "Loader" holds LoaderHotkey, whose
 * tap opens "SceneLoaderHome": the Home world, its UI and its event layer together. Only references
 * that must point at a specific object are set here; every other serialized field gets a blank child
 * from the engine stand-in.
 */
using System;
using MiningVillage;
using SRF.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class HomeScene
{
    public static void Register()
    {
        SceneManager.RegisterScene(Make.Scene("LOADER"), () => Make.Obj("LoaderHotkey", null, typeof(LoaderHotkey)));
        SceneManager.RegisterScene(Make.Scene("SCENE_LOADER_HOME"), () =>
        {
            BuildUI();
            BuildWorld();
            BuildEvent();
        });
    }

    /// <summary>HomeUI. The panel controller comes first: its Awake and Start must run before the panels'.</summary>
    private static void BuildUI()
    {
        Make.Obj("EventSystem", null, typeof(EventSystem));
        GameObject canvas = Make.Obj("HomeUI", null, typeof(Canvas), typeof(CanvasScaler), typeof(SRRetinaScaler));
        Make.Obj("Title", canvas, typeof(SRText), typeof(Unselectable));

        HomePanelController panels = Make.Obj("HomePanelController", canvas, typeof(HomePanelController)).GetComponent<HomePanelController>();
        panels.minePanel = Make.Obj("MinePanel", canvas, typeof(MineScrollController));
        panels.manPowerPanel = Make.Obj("ManPowerPanel", canvas, typeof(WorkerScrollController));
        panels.marketPanel = Make.Obj("MarketPanel", canvas, typeof(MarketScrollController));
        panels.merchantPanel = Make.Obj("MerchantPanel", canvas, typeof(MerchantScrollController));
        panels.smithyPanel = Make.Obj("SmithyPanel", canvas, typeof(SmithyScrollController));
        panels.unitPanel = Make.Obj("UnitPanel", canvas, typeof(UnitScrollController));
        panels.warehousePanel = Make.Obj("WarehousePanel", canvas, typeof(WarehouseScrollController));

        foreach (Type hotkey in new[] { typeof(MineHotkey), typeof(ManPowerHotkey), typeof(MarketHotkey), typeof(MerchantHotkey),
            typeof(SmithyHotkey), typeof(UnitHotkey), typeof(WareHouseHotkey), typeof(BoosterMineHotkey), typeof(BoosterWorkerHotkey) })
            Make.Obj(hotkey.Name, canvas, hotkey);

        Make.Obj("Bubbles", canvas, typeof(BubbleNotificationManager));
        Make.Obj("MissionList", canvas, typeof(MissionScrollController));
        GameObject rewardItem = Make.Obj("RewardItem", canvas, typeof(RewardItemContent), typeof(RewardItemController));
        rewardItem.GetComponent<RewardItemController>().rewardItemContent = rewardItem.GetComponent<RewardItemContent>();
        Make.Obj("MineView", canvas, typeof(MineViewController));
        Make.Obj("PlayerInfo", canvas, typeof(PlayerInfoController));
        Make.Obj("PlayerView", canvas, typeof(PlayerViewController));
        Make.Obj("DevPanel", canvas, typeof(DevManager));
    }

    /// <summary>Home: the camera, the mine, ores, way points, workers, buildings, battle field and story props.</summary>
    private static void BuildWorld()
    {
        GameObject rig = Make.Obj("CameraRig", null, typeof(MainCam));
        Make.Obj("MainCamera", rig, typeof(Camera), typeof(ShakeCam)).tag = "MainCamera";

        GameObject mine = Make.Obj("Mine", null, typeof(MineObjectBase));
        Make.Obj("MineObjects", null, typeof(MineObjects));
        Make.Set(Make.Obj("MineCanvas", null, typeof(MineObjectCanvas)).GetComponent<MineObjectCanvas>(), "mBase", mine);

        // Worker group = id % ConstantOre.COUNT picks the ore; its child order gives the number.
        GameObject ores = Make.Obj("OreObjects", null, typeof(OreObjects));
        for (int i = 0; i < ConstantOre.COUNT; i++)
            Make.Obj("Ore" + i, ores, typeof(OreObjectBase)).transform.position = new Vector3(2f * i - 4f, -2.8f, 4f);
        // WorkerWays reads the direction from each child's name.
        foreach (string direction in new[] { "LEFT", "RIGHT" })
        {
            GameObject ways = Make.Obj("WorkerWays" + direction, null, typeof(WorkerWays));
            for (int i = 1; i <= WorkerWays.WORKER_WAY_POINT_COUNT; i++)
            {
                float[] p = (float[])Make.Const("ConstantWayPoint", direction + "_" + i);
                Make.Obj(direction, ways, typeof(WorkerWay)).transform.position = new Vector3(p[0], p[1], p[2]);
            }
        }
        Make.Obj("WorkerObjects", null, typeof(WorkerObjects));

        GameObject wareHouse = Building("BuildWareHouse", typeof(BuildObjectWareHouse), BUILD_TYPE.BUILD_WARE_HOUSE);
        Building("BuildManPower", typeof(BuildObjectManPower), BUILD_TYPE.BUILD_MAN_POWER);
        GameObject market = Building("BuildMarket", typeof(BuildObjectMarket), BUILD_TYPE.BUILD_MARKET);
        Building("BuildSmithy", typeof(BuildObjectSmithy), BUILD_TYPE.BUILD_SMITHY);
        Make.Obj("MarketCanvas", null, typeof(MarketObjectCanvas)).GetComponent<MarketObjectCanvas>().mBase = market;
        Make.Obj("WareHouseCanvas", null, typeof(WareHouseObjectCanvas)).GetComponent<WareHouseObjectCanvas>().mBase = wareHouse;
        Make.Obj("Merchant", null, typeof(AudioSource), typeof(MerchantObjectBase));

        // The battle canvas takes its parent as the anchor it follows.
        GameObject battle = Make.Obj("Battle", null, typeof(AudioSource), typeof(Mine.BattleObjectBase));
        GameObject units = Make.Obj("BattleObjects", battle, typeof(BattleObjects));
        Make.Obj("Allies", units, typeof(Battle.BattleObjectBaseOfAlly));
        Make.Obj("Enemies", units, typeof(BattleObjectBaseOfEnemy));
        Make.Obj("BattleCanvas", battle, typeof(BattleObjectCanvas));
        Make.Obj("UnitObjects", null, typeof(UnitObjects));
        Make.Obj("CampFire", null, typeof(CampFireObjectMesh));

        Make.Obj("EventPlant", null, typeof(EventPlantObjectBase));
        Make.Obj("EventPlants", null, typeof(EventPlantObjects));
        Make.Obj("EventWeed", null, typeof(EventWeedObjectBase));
        GameObject kiel = Make.Obj("Kiel", null, typeof(Animator), typeof(EventKielObject));
        Make.Set(kiel.GetComponent<EventKielObject>(), "mAnimator", kiel.GetComponent<Animator>());

        Make.Obj("HomeController", null, typeof(HomeController));
        Make.Obj("Music", null, typeof(AudioSource), typeof(HomeMusicEvent));
        Make.Obj("Sound", null, typeof(AudioSource), typeof(SourceSoundEvent));
        // One blank clip per HOME_SOUND_TYPE, named after it.
        Make.Set(Make.Obj("Effects", null, typeof(AudioSource), typeof(HomeSoundEvent)).GetComponent<HomeSoundEvent>(), "mAudioClips",
            Array.ConvertAll((HOME_SOUND_TYPE[])Enum.GetValues(typeof(HOME_SOUND_TYPE)), type => new AudioClip { name = type.ToString() }));
        Make.Obj("Advertise", null, typeof(AdvertiseApplication));
    }

    /// <summary>HomeEvent: the dialogue and the controller that turns event requests into their outcome.</summary>
    private static void BuildEvent()
    {
        GameObject canvas = Make.Obj("HomeEvent", null, typeof(Canvas));
        DialogueManager dialogue = Make.Obj("Dialogue", canvas, typeof(DialogueManager)).GetComponent<DialogueManager>();
        Make.Obj("HomeEventController", canvas, typeof(HomeEventController)).GetComponent<HomeEventController>().dialogueManager = dialogue;
    }

    /// <summary>A building that unlocks by event; its model spawner sits on the child that slides in at the unlock.</summary>
    private static GameObject Building(string name, Type unlock, BUILD_TYPE type)
    {
        GameObject building = Make.Obj(name, null, unlock);
        GameObject active = Make.Obj("Active", building);
        Make.Obj("Model", active, typeof(AudioSource), typeof(BuildingObjectBase)).GetComponent<BuildingObjectBase>().mObjectType = type;
        Make.Set(building.GetComponent(unlock), "mObjectActive", active);
        return building;
    }
}
