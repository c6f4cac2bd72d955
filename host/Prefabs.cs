/*
 * The prefabs that src loads and that hold a component of src, registered in code under their
 * Resources paths (ConstantPrefab, ConstantUnitPrefabPath). Any other path gives a blank placeholder.
 */
using System;
using System.Reflection;
using MiningVillage;
using UnityEngine;
using UnityEngine.AI;

public static class Prefabs
{
    public static void Register()
    {
        Simple("WORKER_OBJECT_BASE", typeof(WorkerObjectBase));
        Simple("ORE_ZIRCON_SMALL", typeof(OreObject));
        Simple("ORE_ZIRCON_MEDIUM", typeof(OreObject));
        Simple("ORE_ZIRCON_BIG", typeof(OreObject));
        Simple("RESOURCE_ZIRCON", typeof(Rigidbody), typeof(TrailRenderer), typeof(ResourceObject));
        Simple("RESOURCE_DIAMOND", typeof(Rigidbody), typeof(TrailRenderer), typeof(ResourceObject));
        Simple("BUBBLE_NOTIFICATION", typeof(BubbleNotification));
        Simple("BUBBLE_TEXT", typeof(BubbleNotification));
        Card("MINE_CONTENT", typeof(MineContent));
        Card("MARKET_CONTANT", typeof(MarketContent));
        Card("MERCHANT_CONTANT", typeof(MerchantContent));
        Card("WORKER_CONTANT", typeof(WorkerContent));
        Card("UNIT_CONTANT", typeof(UnitContent));
        Card("WAREHOUSE_CONTANT", typeof(WarehouseContent));
        Card("SMITHY_CONTANT", typeof(SmithyContent));
        Card("MISSION_CONTENT", typeof(MissionContent));
        Building("BUILD_WARE_HOUSE", BUILD_TYPE.BUILD_WARE_HOUSE);
        Building("BUILD_MAN_POWER", BUILD_TYPE.BUILD_MAN_POWER);
        Building("BUILD_MARKET", BUILD_TYPE.BUILD_MARKET);
        Building("BUILD_SMITHY", BUILD_TYPE.BUILD_SMITHY);

        Register("MINE_OBJECT", root =>
        {
            root.AddComponent<AudioSource>();
            root.AddComponent<MineObject>();
            Make.Set(root.GetComponent<MineObject>(), "mMineMesh", Make.Obj("MineMesh", root, typeof(MineObjectMesh)));
        });

        // The model child holds the Animator whose mining state sends BeatingEvent to the WorkerObjectRoot beside it.
        Register("WORKER_OBJECT", root =>
        {
            root.AddComponent<NavMeshAgent>();
            root.AddComponent<AudioSource>();
            WorkerObject worker = root.AddComponent<WorkerObject>();
            GameObject model = Make.Obj("Model", root, typeof(Animator), typeof(WorkerObjectRoot));
            model.GetComponent<Animator>().AddStateEvent(ConstantWorker.ANIMATION_BEATING, "BeatingEvent");
            Make.Set(worker, "mAnimator", model.GetComponent<Animator>());
            Make.Set(worker, "mWorkerObjectRoot", model.GetComponent<WorkerObjectRoot>());
        });

        Register("UNIT_OBJECT_CANVAS", root =>
        {
            root.AddComponent<UnitObjectCanvas>();
            Make.Set(root.GetComponent<UnitObjectCanvas>(), "mUnitBubbleTexts", Make.Obj("BubbleTexts", root, typeof(UnitBubbleTexts)).GetComponent<UnitBubbleTexts>());
        });

        // Each unit: BattleObject with the Animator on the same object; its attack state deals the damage.
        foreach (FieldInfo f in typeof(ConstantUnitPrefabPath).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            Resources.RegisterPrefab((string)f.GetValue(null), () =>
            {
                GameObject root = Make.Obj(Name((string)f.GetValue(null)), null, typeof(Animator), typeof(Battle.BattleObject), typeof(UnitObject));
                root.GetComponent<Animator>().AddStateEvent(ConstantUnitObjectAnimation.ATTACK, "AttackEvent");
                Make.Set(root.GetComponent<Battle.BattleObject>(), "mAnimator", root.GetComponent<Animator>());
                return root;
            });
        }
    }

    private static string Path(string constant)
    {
        return (string)Make.Const("ConstantPrefab", constant);
    }

    private static string Name(string path)
    {
        return path.Substring(path.LastIndexOf('/') + 1);
    }

    /// <summary>A prefab named after its path's last part; fill() adds its components and children.</summary>
    private static void Register(string constant, Action<GameObject> fill)
    {
        string path = Path(constant);
        Resources.RegisterPrefab(path, () =>
        {
            GameObject root = new GameObject(Name(path));
            fill(root);
            return root;
        });
    }

    private static void Simple(string constant, params Type[] components)
    {
        Register(constant, root => { foreach (Type t in components) root.AddComponent(t); });
    }

    /// <summary>A panel card; its width spaces the cards in the scroll list.</summary>
    private static void Card(string constant, Type card)
    {
        Register(constant, root =>
        {
            root.AddComponent(card);
            root.GetComponent<RectTransform>().sizeDelta = new Vector2(300f, 400f);
        });
    }

    private static void Building(string constant, BUILD_TYPE type)
    {
        Register(constant, root => root.AddComponent<BuildingObject>().mObjectType = type);
    }
}
