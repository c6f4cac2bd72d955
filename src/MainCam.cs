/*
 * Each LateUpdate, eases the camera toward a point offset from the focused transform, using a near
 * or far offset chosen by focus type. Focus changes arrive through the object bus. Start requests
 * the mine focus, so the camera has a target from the start.
 */
using UnityEngine;

public class MainCam : MonoBehaviour
{
	public static readonly float CAMERA_FOCUS_NEAR_HEIGHT = 2.0f;
	public static readonly float CAMERA_FOCUS_NEAR_FRONT = -4.0f;

	public static readonly float CAMERA_FOCUS_FAR_HEIGHT = 8.0f;
	public static readonly float CAMERA_FOCUS_FAR_FRONT = -7.0f;

    Transform trsTarget;
    Transform trsThis;

    bool mIsLookAt = false;

    float front = CAMERA_FOCUS_NEAR_FRONT;
    float height = CAMERA_FOCUS_NEAR_HEIGHT;
    float trace = 3.0f;

    // implements MonoBehaviour methods
    void Awake()
    {
        MiningVillage.ObjectBus.onObjectFocusing += OnObjectFocusingCallback;
    }

    void OnDestroy()
    {
        MiningVillage.ObjectBus.onObjectFocusing -= OnObjectFocusingCallback;
    }

    void OnObjectFocusingCallback(EventFocusEntry entry)
    {
        if (null != entry)
        {
            this.trsTarget = entry.FocusTransform;

            // Prolog, camp fire, worker and merchant use the near offset; every other type uses
            // the far one.
            switch (entry.FocusType)
            {
                case FOCUS_TYPE.PROLOG:
                case FOCUS_TYPE.CAMP_FIRE:
                case FOCUS_TYPE.WORKER:
                case FOCUS_TYPE.MERCHANT:
                    this.height = CAMERA_FOCUS_NEAR_HEIGHT;
                    this.front = CAMERA_FOCUS_NEAR_FRONT;
                    break;
                default:
                    this.height = CAMERA_FOCUS_FAR_HEIGHT;
                    this.front = CAMERA_FOCUS_FAR_FRONT;
                    break;
            }
        }
    }

    void Start()
    {
        this.trsThis = this.gameObject.transform;

        ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.MINE, 0);
    }

    void LateUpdate()
    {
        if (null != this.trsTarget && null != this.trsThis)
        {
            // The goal is target minus forward times front plus up times height. Near: 4 units
            // along the target's forward and 2 up. Far: 7 forward and 8 up. At 60 fps the lerp
            // closes about 5 percent of the gap each frame.
            this.trsThis.position = Vector3.Lerp(this.trsThis.position, trsTarget.position - trsTarget.forward * front + Vector3.up * height, Time.deltaTime * trace);
            if (true == this.mIsLookAt)
                this.trsThis.LookAt(trsTarget.position);
        }
    }
}
