/*
 * Loads the mine prefab as a child of this object and answers camera focus requests for the mine.
 * Awake subscribes to the object bus's focus-collect event, and Start defers creation by 0.01 s
 * through a coroutine. CreateObject then instantiates the prefab and places it at this object's
 * origin.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Mine object base
/// </summary>
public class MineObjectBase : MonoBehaviour
{
    /// <summary>
    /// Handed out as the camera target; it sits on this base, so the focus works even before the
    /// mine prefab exists.
    /// </summary>
    [SerializeField] private GameObject mFocus;                     // Focus transform, for the camera focus

    private GameObject mMineObject = null;                          // Mine object

    /// <summary>
    /// Event bus focus collect focus callback
    /// </summary>
    void OnObjectCollectFocusCallback(EventFocusEntry entry)
    {
        // Critical error
        if (null == entry) { return; }

        // Fills the transform only for FOCUS_TYPE.MINE with subtype 0, the pair MineObject passes
        // to FocusingEntry; other entries are left untouched.
        if (FOCUS_TYPE.MINE == entry.FocusType && 0 == entry.FocusSubType)
        {
            // Get mine transform
            entry.FocusTransform = mFocus.transform;
        }
    }

    /// <summary>
    /// Add event bus interface
    /// </summary>
    void Awake()
    {
        // Removed again in OnDestroy, so the bus stops calling this base once it is destroyed.
        MiningVillage.ObjectBus.onObjectCollectFocus += OnObjectCollectFocusCallback;
    }

    /// <summary>
    /// Remove event bus interface
    /// </summary>
    void OnDestroy()
    {
        MiningVillage.ObjectBus.onObjectCollectFocus -= OnObjectCollectFocusCallback;
    }

    /// <summary>
    /// Use this for initialization
    /// </summary>
    void Start()
    {
        // Create mine object
        StartCoroutine(CreateObjects());
    }

    /// <summary>
    /// Coroutine create objects
    /// </summary>
    IEnumerator CreateObjects()
    {
        yield return new WaitForSeconds(0.01f);

        // Create mine model
        CreateObject();
    }

    /// <summary>
    /// Create object
    /// </summary>
    void CreateObject()
    {
        // Load prefab object
        mMineObject = (GameObject)Instantiate(Resources.Load(MiningVillage.ConstantPrefab.MINE_OBJECT));
        if (null == mMineObject)
        {
            AppLogger.getDefault().error("MineObjectBase CreateObject failed create mine model");
            return;
        }

        // Set mine object on parent
        mMineObject.transform.parent = this.gameObject.transform;
        // Assigning the parent keeps the world transform, so position and scale are reset to put
        // the mine at this base's origin at unit scale.
        mMineObject.transform.localPosition = new Vector3(0, 0, 0);
        mMineObject.transform.localScale = new Vector3(1, 1, 1);
    }
}
