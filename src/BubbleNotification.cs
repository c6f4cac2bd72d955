/*
 * Shows a floating resource-change bubble. RefreshObject picks an icon for the bubble type through
 * RefeshIcon, writes the signed amount and its colour into the label, then starts
 * CoroutineBubbleMove. That coroutine places the object at the start point and hands an iTween
 * local move to the end point. When the move finishes, iTween calls CoroutineBubbleMoveComplete by
 * name, which snaps the object to the end point and deactivates it. The icon stays at zero scale
 * unless RefeshIcon recognises the type, so unknown types show only text.
 */
using UnityEngine;
using System.Collections;

using MiningVillage;

using UnityEngine.UI;

public class BubbleNotification : MonoBehaviour
{
    /// <summary>
    /// Each component is 255/255, so this is full white (1,1,1). The increase colour below is the
    /// same white, which leaves the + sign as the only visual difference.
    /// </summary>
    public static readonly Color BUBBLE_DEFAULT_COLOR = new Color(255 / 255.0f, 255 / 255.0f, 255 / 255.0f);
    public static readonly Color BUBBLE_INCREASE_COLOR = new Color(255 / 255.0f, 255 / 255.0f, 255 / 255.0f);
    /// <summary>
    /// Red stays at 1 while green and blue drop to 0.5, so decreases are tinted toward red.
    /// </summary>
    public static readonly Color BUBBLE_DECREASE_COLOR = new Color(255 / 255.0f, 0.5f, 0.5f);

    // 버블 타입
    private BUBBLE_NOTIFICATION_TYPE mBubbleType;

    /// <summary>
    /// Either field may be left unassigned. Every property below checks it for null and then does
    /// nothing or returns a fallback.
    /// </summary>
    public Image mIcon;
    public Text mText;

    #region property

    public string IconSprite
    {
        set
        {
            // Blank paths are skipped, so the current sprite stays. A path that Resources cannot
            // find loads null and clears the sprite.
            if( null != mIcon && StringUtils.isNotBlank(value))
                mIcon.sprite = Resources.Load<Sprite>(value);
        }
    }

    public bool IconActive
    {
        set
        {
            if (null != mIcon)
                mIcon.gameObject.SetActive(value);
        }
    }

    public Vector3 IconScale
    {
        set
        {
            if (null != mIcon )
                mIcon.gameObject.transform.localScale = value;
        }
    }

    public string TextStr
    {
        set
        {
            // A null value is ignored and leaves the previous text, while an empty string still
            // clears it.
            if (null != mText && null != value )
                mText.text = value;
        }
        get
        {
            if (null != mText)
                return mText.text;

            return string.Empty;
        }
    }

    public Color TextColor
    {
        set
        {
            if (null != mText)
                mText.color = value;
        }
        get
        {
            if (null != mText)
                return mText.color;

            return Color.white;
        }
    }

    #endregion


    // Use this for initialization
    void Start()
    {
        // Hides the icon until RefeshIcon sets ONE_SCALE for a known bubble type.
        IconScale = UnityUtils.ZERO_SCALE;
    }

    public void RefreshObject(SOURCE_CHANGE_STATE state, string amount, BUBBLE_NOTIFICATION_TYPE bubbleType , Vector3 startVec , Vector3 endVec)
    {
        RefeshIcon(bubbleType);

        // With DECREAGE and amount "30", the label shows "-30" in the reddish colour; NOCHANGE
        // shows "30" in white. Any other state keeps the text and colour from the previous use,
        // but the move still runs.
        switch ( state )
        {
            case SOURCE_CHANGE_STATE.DECREAGE:
            {   
                TextStr = "-" + amount;
                TextColor = BUBBLE_DECREASE_COLOR;
                break;
            }
            case SOURCE_CHANGE_STATE.NOCHANGE:
            {
                TextStr = amount;
                TextColor = BUBBLE_DEFAULT_COLOR;
                break;
            }
            case SOURCE_CHANGE_STATE.INCREAGE:
            {
                TextStr = "+" + amount;
                TextColor = BUBBLE_INCREASE_COLOR;
                break;
            }
        }

        // 1.5 is the tween time in seconds.
        StartCoroutine(CoroutineBubbleMove(gameObject, startVec , endVec , 1.5f));
    }

    /// <summary>
    /// spirite 를 갱신한다
    /// </summary>
    private void RefeshIcon(BUBBLE_NOTIFICATION_TYPE bubbleType)
    {
        mBubbleType = bubbleType;

        switch (mBubbleType)
        {
            case BUBBLE_NOTIFICATION_TYPE.LEVEL:
                {
                    IconSprite = ConstantImage.ICON_LEVEL;
                    IconScale = UnityUtils.ONE_SCALE;
                    break;
                }
            case BUBBLE_NOTIFICATION_TYPE.ZIRCON:
                {
                    IconSprite = ConstantImage.RESOURCE_ICON_ZIRCON;
                    IconScale = UnityUtils.ONE_SCALE;
                    break;
                }
            case BUBBLE_NOTIFICATION_TYPE.JEWELRY:
                {
                    IconSprite = ConstantImage.RESOURCE_ICON_JEWELRY;
                    IconScale = UnityUtils.ONE_SCALE;
                    break;
                }
            case BUBBLE_NOTIFICATION_TYPE.REWARD_ITEM:
                {
                    IconSprite = ConstantImage.RESOURCE_ICON_REWARD_ITEM;
                    IconScale = UnityUtils.ONE_SCALE;
                    break;
                }
            case BUBBLE_NOTIFICATION_TYPE.MATERIAL_BACKET:
                {
                    IconSprite = ConstantProfile.IMG_PROFILE_MATERIAL_BACKET;
                    IconScale = UnityUtils.ONE_SCALE;
                    break;
                }
            case BUBBLE_NOTIFICATION_TYPE.MATERIAL_EXTRA_TOOL:
                {
                    IconSprite = ConstantProfile.IMG_PROFILE_MATERIAL_EXTRA_TOOL;
                    IconScale = UnityUtils.ONE_SCALE;
                    break;
                }
            case BUBBLE_NOTIFICATION_TYPE.MATERIAL_HERB:
                {
                    IconSprite = ConstantProfile.IMG_PROFILE_MATERIAL_HERB;
                    IconScale = UnityUtils.ONE_SCALE;
                    break;
                }
            case BUBBLE_NOTIFICATION_TYPE.MATERIAL_WEAPON:
                {
                    IconSprite = ConstantProfile.IMG_PROFILE_MATERIAL_WEAPON;
                    IconScale = UnityUtils.ONE_SCALE;
                    break;
                }
            case BUBBLE_NOTIFICATION_TYPE.MATERIAL_SHIELD:
                {
                    IconSprite = ConstantProfile.IMG_PROFILE_MATERIAL_SHIELD;
                    IconScale = UnityUtils.ONE_SCALE;
                    break;
                }
            case BUBBLE_NOTIFICATION_TYPE.MATERIAL_FEATHER:
                {
                    IconSprite = ConstantProfile.IMG_PROFILE_MATERIAL_FEATHER;
                    IconScale = UnityUtils.ONE_SCALE;
                    break;
                }

            // Unrecognised types shrink the icon to zero scale rather than clearing the sprite, so
            // only the label remains visible.
            default:
                {
                    IconScale = UnityUtils.ZERO_SCALE;
                    break;
                }
        }
    }

    /// <summary>
    /// 버블을 이동시킴
    /// </summary>
    public IEnumerator CoroutineBubbleMove(GameObject targetObject, Vector3 startVec, Vector3 endVec , float moveTime)
    {
        if (null != targetObject)
        {
            // The object is reset to startVec first, so a reused bubble restarts from the same
            // point. Any tween still running from an earlier call is then stopped so it cannot
            // pull the object elsewhere.
            targetObject.transform.localPosition = startVec;
            iTween.Stop(targetObject);

            yield return new WaitForSeconds(0.01f);

            // Moves in local space with sine ease-in-out, then calls CoroutineBubbleMoveComplete
            // on this gameObject by its string name, passing the hash below. Renaming that method
            // breaks the callback.
            iTween.MoveTo(targetObject, iTween.Hash("position", endVec,
                "islocal", true,
                "easetype", iTween.EaseType.easeInOutSine,
                "time", moveTime,
                "oncompletetarget", gameObject,
                "oncomplete", "CoroutineBubbleMoveComplete",
                "oncompleteparams", iTween.Hash(
                   "object", targetObject,
                   "endVec", endVec
                   )
                   ));
        }
    }

    /// <summary>
    /// Receives the oncompleteparams hash. Its object entry is snapped to endVec and deactivated,
    /// which hides the bubble.
    /// </summary>
    private void CoroutineBubbleMoveComplete(System.Object completeParams)
    {
        if (null == completeParams)
            return;

        Hashtable table = (Hashtable)completeParams;

        GameObject obj = (GameObject)table["object"];
        obj.transform.position = (Vector3)table["endVec"];
        obj.SetActive(false);
    }
}
