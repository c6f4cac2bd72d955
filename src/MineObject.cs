/*
 * Shows, animates and rewards a mine in the village scene, reacting only to events on shared
 * buses. Awake attaches handlers to the open-event, mine-work and home-panel buses, and OnDestroy
 * removes them. Start caches the player manager and audio source, which the handlers use later. A
 * tap response squashes the mesh through two chained iTween steps and plays a sound. Bonus and
 * upgrade responses place a zircon or diamond reward under its container, reusing an inactive
 * child before making a new prefab. The first opening runs as a chain: the pre-open event, camera
 * and music setup, the mine moving in, a request for the open event, and then the done event
 * showing the mine panel.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Mine state object
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class MineObject : ObjectAnimation
{
    /// <summary>
    /// Target of the activation move, both at start for a mine entry that is already active and
    /// during the first opening.
    /// </summary>
    [SerializeField] private GameObject mMineActive;                            // Mine active object

    /// <summary>
    /// Only this child is scaled by the tap animation, so the rest of the mine keeps its size.
    /// </summary>
    [SerializeField] private GameObject mMineMesh;                              // Mine mesh
    /// <summary>
    /// Container whose direct children form the pool of zircon rewards; an inactive child is reused
    /// before a new prefab is loaded.
    /// </summary>
    [SerializeField] private GameObject mProduce;                               // Produce zircon objects
    /// <summary>
    /// Container and pool for diamond rewards, used the same way as mProduce.
    /// </summary>
    [SerializeField] private GameObject mDiamond;                               // Produce diamond objects
    /// <summary>
    /// Handed to every reward's ResourceObject as its Collect value.
    /// </summary>
    [SerializeField] private GameObject mCollect;                               // Collect objects

    private Vector3 CLICK_SCALE_DEFAULT = new Vector3(1f, 1f, 1f);              // Default scale
    /// <summary>
    /// The tap animation snaps to squashed (wider, shorter), tweens to spread (narrower, taller),
    /// then tweens back to default, with each tween lasting 0.05 s.
    /// </summary>
    private Vector3 CLICK_SCALE_SQUASHED = new Vector3(1.2f, 0.9f, 1.2f);       // Squashed scale
    private Vector3 CLICK_SCALE_SPREAD = new Vector3(0.9f, 1.3f, 0.9f);         // Spread scale

    /// <summary>
    /// Taken from the required AudioSource component in Start and passed to the sound bus, so mine
    /// sounds play through this object.
    /// </summary>
    private AudioSource mAudioSource = null;                                    // Audio source

    /// <summary>
    /// Cached in Start and read one second later by CoroutineActive.
    /// </summary>
    private PlayerManager mPlayerManager = null;                                // Player manager

    /// <summary>
    /// Event bus event pre for open state machine
    /// </summary>
    void EventBus_OnRequestEventPreForOpen(string trigger, string subTrigger, int level)
    {
        // Both strings must be non-blank; anything other than OPEN with sub-trigger MINE at
        // exactly the opening-condition level is ignored, so other objects can share this bus.
        if (StringUtils.isBlank(trigger)) { return; }

        if (StringUtils.isBlank(subTrigger)) { return; }

        if (string.Equals(MiningVillage.EVENT_TRIGGER.OPEN.ToString(), trigger))
        {
            // Check open condition
            if (string.Equals(MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), subTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING == level)
            {
                // This only begins the opening; its last step arrives later through
                // EventBus_OnRequestEventDoneForOpen.
                StartCoroutine(CoroutineEventPreForOpenOfMine());    // Event pre for open mine
            }
        }
    }

    /// <summary>
    /// Event bus event done for open state machine
    /// </summary>
    void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry)
    {
        // A null entry or a blank sub-trigger is ignored; the trigger is only compared, so a null
        // trigger just fails the match.
        if (null == eventEntry) { return; }

        if (StringUtils.isBlank(eventEntry.EventSubTrigger)) { return; }

        if (string.Equals(MiningVillage.EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger))
        {
            // Check open condition
            if (string.Equals(MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) && MiningVillage.ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING == eventEntry.EventLevel)
            {
                // Last step of the chain begun by the request sent in
                // CompleteEventPreForOpenOfMine.
                EventDoneForOpenOfMine();
            }
        }
    }

    /// <summary>
    /// Response for pick
    /// </summary>
    void OnResponseForPickWorkingOfMineCallBack(MineEntry entry)
    {
        // With a null entry nothing animates and no sound plays.
        if (null == entry) { return; }

        StartCoroutine(CoroutineMineAnimationSquashed());   // Animation squashed
        MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.MINE_TOUCH, mAudioSource);    // Play sound
    }

    /// <summary>
    /// Response for produce zircon
    /// </summary>
    void OnResponseForBonusWorkingOfMineCallBack(MineEntry entry)
    {
        if (null == entry) { return; }

        // Places a zircon reward only; unlike the upgrade response, there is no sound and no
        // squash here.
        StartCoroutine(CoroutineGive(MiningVillage.RESOURCE_BONUS_TYPE.ZIRCON));
    }

    /// <summary>
    /// Response for produce diamond
    /// </summary>
    void OnResponseForUpgradeWorkingOfMineCallBack(MineEntry entry)
    {
        if (null == entry) { return; }

        // An upgrade response places a diamond reward, plays the mining sound and squashes the
        // mesh in one call.
        StartCoroutine(CoroutineGive(MiningVillage.RESOURCE_BONUS_TYPE.DIAMOND));        // Give diamond
        MiningVillage.SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.MINE_MINING_ZIRCON, mAudioSource);            // Play sound
        StartCoroutine(CoroutineMineAnimationSquashed());   // Animation squashed
    }

    /// <summary>
    /// Add event bus interface
    /// </summary>
    void Awake()
    {
        // Handlers are attached in Awake, before this object's Start; each one must be removed in
        // OnDestroy or the bus would keep calling into a destroyed object.
        MiningVillage.EventBus.onRequestEventPreForOpen += EventBus_OnRequestEventPreForOpen;
        MiningVillage.EventBus.onRequestEventDoneForOpen += EventBus_OnRequestEventDoneForOpen;

        Mine.MineBus.onResponseForPickWorkingOfMine += OnResponseForPickWorkingOfMineCallBack;
        Mine.MineBus.onResponseForBonusWorkingOfMine += OnResponseForBonusWorkingOfMineCallBack;
        Mine.MineBus.onResponseForUpgradeWorkingOfMine += OnResponseForUpgradeWorkingOfMineCallBack;

        UIHome.UIHomeBus.onShowHomePanel += OnShowHomePanelCallBack;
    }

    /// <summary>
    /// Remove event bus interface
    /// </summary>
    void OnDestroy()
    {
        // Mirrors Awake one for one; a handler added there but not removed here would stay on its
        // bus after this object is gone.
        MiningVillage.EventBus.onRequestEventPreForOpen -= EventBus_OnRequestEventPreForOpen;
        MiningVillage.EventBus.onRequestEventDoneForOpen -= EventBus_OnRequestEventDoneForOpen;

        Mine.MineBus.onResponseForPickWorkingOfMine -= OnResponseForPickWorkingOfMineCallBack;
        Mine.MineBus.onResponseForBonusWorkingOfMine -= OnResponseForBonusWorkingOfMineCallBack;
        Mine.MineBus.onResponseForUpgradeWorkingOfMine -= OnResponseForUpgradeWorkingOfMineCallBack;

        UIHome.UIHomeBus.onShowHomePanel -= OnShowHomePanelCallBack;
    }

    /// <summary>
    /// Use this for initialization
    /// </summary>
    void Start()
    {
        mPlayerManager = PlayerManager.Instance;    // Player manager

        // Mine audio
        mAudioSource = this.gameObject.GetComponent<AudioSource>();                 // Get mine audio
        // A blend of 0.3 keeps mine sounds mostly 2D with a 30 percent 3D share, so distance
        // changes them only a little.
        mAudioSource.spatialBlend = 0.3f;     // Partly 3d

        // Coroutine Active
        StartCoroutine(CoroutineActive());
    }

    /// <summary>
    /// Coroutine Active
    /// </summary>
    IEnumerator CoroutineActive()
    {
        // Waits one second before reading the mine entry; with no entry, or an inactive one, no
        // move starts and the mine stays where the scene placed it.
        yield return new WaitForSeconds(1);

        MineEntry mineEntry = mPlayerManager.findMineEntry();

        if (null != mineEntry && mineEntry.Active)
        {
            // Active
            StartCoroutine(UnityUtils.CoroutineItweenMove(mMineActive, Vector3.zero, MiningVillage.ConstantObject.OBJECT_ACTIVE_DUATION));
        }
    }

    /// <summary>
    /// Coroutine give zircon and show bonus animation
    /// </summary>
    IEnumerator CoroutineGive(MiningVillage.RESOURCE_BONUS_TYPE bonusType)
    {
        // Waiting cool time
        yield return new WaitForSeconds(0.01f);

        // Create game object bonus
        GameObject findObj = FindDisableBonusObject(bonusType);
        // Reuse comes first: an inactive pooled child is re-placed and re-initialised, and a
        // prefab is loaded only when no inactive child is found.
        if (null == findObj)
        {
            CreateBonusObject(bonusType);
        }
        else
        {
            ReloadBonusObject(bonusType, findObj);
        }
    }

    /// <summary>
    /// Find disable zircon objects
    /// </summary>
    GameObject FindDisableBonusObject(MiningVillage.RESOURCE_BONUS_TYPE bonusType)
    {
        // Returns null for a type with no mapped container, and callers treat that like an empty
        // pool.
        GameObject resourceTypeObject = GetResourceBonusTypeObjects(bonusType);

        // Waring no zircon objects
        if (null == resourceTypeObject) { return null; }

        // Find disable zircon objects
        foreach (Transform child in resourceTypeObject.transform)
        {
            // Scans direct children in hierarchy order and returns the first inactive one; if two
            // are inactive, the earlier one is reused.
            if (!child.gameObject.activeSelf)
            {
                return child.gameObject;
            }
        }

        return null;
    }

    /// <summary>
    /// Create zircon objects
    /// </summary>
    void CreateBonusObject(MiningVillage.RESOURCE_BONUS_TYPE bonusType)
    {
        // Load resource object prefab
        string resourceObjectPath = string.Empty;
        // The path stays empty for any bonus type other than ZIRCON or DIAMOND.
        switch (bonusType)
        {
            case MiningVillage.RESOURCE_BONUS_TYPE.ZIRCON:
                resourceObjectPath = MiningVillage.ConstantPrefab.RESOURCE_ZIRCON;
                break;
            case MiningVillage.RESOURCE_BONUS_TYPE.DIAMOND:
                resourceObjectPath = MiningVillage.ConstantPrefab.RESOURCE_DIAMOND;
                break;
        }
        GameObject resourceObject = (GameObject)Instantiate(Resources.Load(resourceObjectPath));

        // Set resource object on parent
        SetBonusObject(bonusType, resourceObject);
    }

    /// <summary>
    /// Reload mine objects
    /// </summary>
    void ReloadBonusObject(MiningVillage.RESOURCE_BONUS_TYPE bonusType, GameObject prefabObj)
    {
        if (null == prefabObj)
        {
            AppLogger.getDefault().error("MineModel ReloadJewelryMode failed create prefab");
            return;
        }

        // Set mine objects on parent
        SetBonusObject(bonusType, prefabObj);
    }

    /// <summary>
    /// Set zircon objects
    /// </summary>
    void SetBonusObject(MiningVillage.RESOURCE_BONUS_TYPE bonusType, GameObject prefabObj)
    {
        if (null == prefabObj)
        {
            AppLogger.getDefault().error("MineModel CreateGiveBonus failed create prefab");
            return;
        }

        Vector3 Scale;
        // Each reward type gets its own fixed local scale; any type other than ZIRCON falls into
        // the diamond branch.
        if (MiningVillage.RESOURCE_BONUS_TYPE.ZIRCON == bonusType)
        {
            Scale = new Vector3(7f, 7f, 20f);
        }
        else
        {
            Scale = new Vector3(5f, 5f, 5f);
        }

        // Get mineral product objects
        GameObject resourceBonusTypeObject = GetResourceBonusTypeObjects(bonusType);
        if (null == resourceBonusTypeObject)
        {
            AppLogger.getDefault().error("MineModel CreateGiveBonus null resource bonus type objects");
            return;
        }

        // Activation comes first so that a reused pooled object becomes visible again.
        prefabObj.SetActive(true);
        // Assigning parent keeps the world transform, which is why local position, rotation and
        // scale are reset right after; every reward then starts at its container's origin.
        prefabObj.transform.parent = resourceBonusTypeObject.transform;
        prefabObj.transform.localPosition = new Vector3(0, 0, 0);
        prefabObj.transform.localEulerAngles = new Vector3(0, 0, 0);
        prefabObj.transform.localScale = Scale;

        // Give bonus
        ResourceObject resourceObject = prefabObj.GetComponent<ResourceObject>();
        if (null == resourceObject)
        {
            AppLogger.getDefault().error("MineModel ReloadJewelryMode failed create jewelry model");
            return;
        }
        // Collect and BonusType are set before InitModel so they are already in place when it
        // runs.
        resourceObject.Collect = mCollect;
        resourceObject.BonusType = bonusType;
        resourceObject.InitModel();
    }

    /// <summary>
    /// Coroutine mine animation squashed
    /// </summary>
    IEnumerator CoroutineMineAnimationSquashed()
    {
        // Force no change state
        mMineMesh.transform.localScale = CLICK_SCALE_SQUASHED;

        // Fix the problem of non-repetition
        iTween.Stop(mMineMesh);

        // Wait scale
        yield return new WaitForSeconds(0.01f);

        // The spread of the score
        iTween.ScaleTo(mMineMesh, iTween.Hash("scale", CLICK_SCALE_SPREAD, "easetype", iTween.EaseType.linear,
                                                "time", 0.05f,
                                                "oncompletetarget", this.gameObject,
                                                "oncomplete", "MineAnimationSquashedComplete"));
    }

    /// <summary>
    /// Animation squashed complete
    /// </summary>
    void MineAnimationSquashedComplete()
    {
        // iTween calls this by the method name given as oncomplete, so renaming it silently breaks
        // the chain. Trace: scale snaps to (1.2, 0.9, 1.2), tweens to (0.9, 1.3, 0.9) in 0.05 s,
        // and this then starts the return to (1, 1, 1) in another 0.05 s. Each step first stops
        // any running tween on the mesh, so a new tap during the animation restarts from squashed
        // instead of stacking tweens.
        StartCoroutine(CoroutineMineAnimationSpread());
    }

    /// <summary>
    /// Coroutine mine animation spread
    /// </summary>
    IEnumerator CoroutineMineAnimationSpread()
    {
        // Force no change state
        mMineMesh.transform.localScale = CLICK_SCALE_SPREAD;

        // Fix the problem of non-repetition
        iTween.Stop(mMineMesh);

        // Wait scale
        yield return new WaitForSeconds(0.01f);

        // Scaley amount reverts to the original
        iTween.ScaleTo(mMineMesh, iTween.Hash("scale", CLICK_SCALE_DEFAULT, "easetype", iTween.EaseType.linear,
                                                "time", 0.05f,
                                                "oncompletetarget", this.gameObject,
                                                "oncomplete", "MineAnimationSpreadComplete"));
    }

    /// <summary>
    /// Animation spread complete
    /// </summary>
    void MineAnimationSpreadComplete()
    {
        // Snaps to the exact default scale once the last tween ends; iTween also calls this method
        // by name.
        mMineMesh.transform.localScale = CLICK_SCALE_DEFAULT;
    }

    /// <summary>
    /// Get resource bonus type objects
    /// </summary>
    GameObject GetResourceBonusTypeObjects(MiningVillage.RESOURCE_BONUS_TYPE resourceBonusType)
    {
        // ZIRCON maps to mProduce and DIAMOND to mDiamond; any other type returns null.
        switch (resourceBonusType)
        {
            case MiningVillage.RESOURCE_BONUS_TYPE.ZIRCON:
                return mProduce;
            case MiningVillage.RESOURCE_BONUS_TYPE.DIAMOND:
                return mDiamond;
        }

        return null;
    }

    /// <summary>
    /// The mine show home panel
    /// </summary>
    void OnShowHomePanelCallBack(HOME_PANEL_CONTROLLER showPanel)
    {
        // Showing the MINE panel gives the mesh the same squash as a tap, but without sound.
        if (HOME_PANEL_CONTROLLER.MINE == showPanel)
        {
            StartCoroutine(CoroutineMineAnimationSquashed());
        }
    }

    /// <summary>
    /// Coroutine event pre for open of mine
    /// </summary>
    IEnumerator CoroutineEventPreForOpenOfMine()
    {
        // Background music
        MiningVillage.SoundBus.OnPlayMusic(HOME_MUSIC_TYPE.HOME_BACKGROUND);

        // Subtype 0 matches the (MINE, 0) pair that MineObjectBase answers with its focus
        // transform.
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MINE, 0);        // Focus mine

        // Hides the home panel during the scripted opening; EventDoneForOpenOfMine shows the mine
        // panel at the end.
        UIHome.UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.HIDE);       // Hide home panel

        MiningVillage.ObjectBus.OnObjectShakeCam();         // Fire! Fire!

        // One-second pause after the camera shake before the mine moves.
        yield return new WaitForSeconds(1f);

        // Uses the first-time duration rather than the start-up one; when the move completes,
        // CompleteEventPreForOpenOfMine is called by name on this object.
        StartCoroutine(UnityUtils.CoroutineItweenMoveIncludeComplete(mMineActive, Vector3.zero, this.gameObject, "CompleteEventPreForOpenOfMine", MiningVillage.ConstantObject.OBJECT_ACTIVE_DUATION_AT_FIRST));
    }

    /// <summary>
    /// Complete event pre for open of mine
    /// </summary>
    void CompleteEventPreForOpenOfMine()
    {
        // Moves the focus from the mine to the event focus target before the event is requested.
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.EVENT_KIEL, 0);        // Focus Kiel

        // Sends the same trigger, sub-trigger and level that the pre and done handlers match, so a
        // done event for this request passes their checks.
        MiningVillage.EventBus.OnRequestEventForOpen(MiningVillage.EVENT_TRIGGER.OPEN.ToString(), MiningVillage.EVENT_SUB_TRIGGER.MINE.ToString(), MiningVillage.ConstantEventOpenCondition.OPEN_MINE_CONDITION_LEVEL_OF_OPENING);  // Event
    }

    /// <summary>
    /// Event done for open for mine
    /// </summary>
    void EventDoneForOpenOfMine()
    {
        // Returns the focus to the mine and shows the MINE panel, which is the value
        // OnShowHomePanelCallBack reacts to.
        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MINE, 0);        // Focus mine

        UIHome.UIHomeBus.OnShowHomePanel(HOME_PANEL_CONTROLLER.MINE);   // Show panel
    }
}
