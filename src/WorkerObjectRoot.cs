using UnityEngine;

public class WorkerObjectRoot : MonoBehaviour
{
    // 타격 횟수
    private int mBeatingCount;

    #region property

    public int BeatingCount
    {
        set
        {
            mBeatingCount = value;
        }
        get
        {
            return mBeatingCount;
        }
    }

    public int BeatingIncrease
    {
        set
        {
            mBeatingCount += value;
        }
        get
        {
            return mBeatingCount;
        }
    }

    #endregion

    #region control event

    /// <summary>
    /// 타격시 호출
    /// </summary>
    private void BeatingEvent()
    {
        IncreaseBeating();
    }

    /// <summary>
    /// 타격숫사 초기화
    /// </summary>
    public void InitBeating()
    {
        BeatingCount = 0;
    }

    /// <summary>
    /// 타격수 증가
    /// </summary>
    public void IncreaseBeating()
    {
        BeatingIncrease = 1;
    }

    /// <summary>
    /// 타격횟 수에 도달하였는지 확인
    /// </summary>
    /// <param name="max"></param>
    /// <returns></returns>
    public bool CheckBeatingMax(int max)
    {
        if (BeatingCount < max)
            return false;

        return true;
    }

    #endregion
}
