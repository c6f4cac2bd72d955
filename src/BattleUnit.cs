/*
 * Base component for battle units that answers state queries from its unit entry and its current
 * target. Every query returns false when the entry or the target is missing, so callers need no
 * null checks of their own.
 */
using UnityEngine;

public class BattleUnit : MonoBehaviour
{
    protected MiningVillage.UNIT_IDENTIFY_TYPE mUnitIdentityType;
    protected UnitEntry mUnitEntry;

    protected GameObject mUnitObjectCanvasObject;
    protected UnitObjectCanvas mUnitObjectCanvasScript;

    protected GameObject mTargetBattleObject;
    protected Battle.BattleObject mTargetBattleObjectScript;

    protected string mUnitUuid = string.Empty;
    public bool isHasOpend()
    {
        if(null != this.mUnitEntry && this.mUnitEntry.hasOpend)
            return true;
        return false;
    }

    public bool isAlive()
    {
        if(null != this.mUnitEntry && true == this.mUnitEntry.apiIsAliveToHasOpend())
            return true;
        return false;
    }

    public bool isDie()
    {
        if(null != this.mUnitEntry && true == this.mUnitEntry.apiIsDieToHasOpend())
            return true;
        return false;
    }

    /// <summary>
    /// A target is live only when its object, its BattleObject script and its entry are all set,
    /// the entry is opened, and its health is above zero; a health of 0 counts as dead.
    /// </summary>
    public bool isLiveTarget()
    {
        if(null != this.mTargetBattleObject && 
            null != this.mTargetBattleObjectScript && null != this.mTargetBattleObjectScript.mUnitEntry && 
            true == this.mTargetBattleObjectScript.mUnitEntry.hasOpend && 0 < this.mTargetBattleObjectScript.mUnitEntry.health)
            return true;
        return false;
    }

    public bool isNotLiveTarget()
    {
        return !(isLiveTarget());
    }

}
