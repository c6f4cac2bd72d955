using System;
using UnityEngine;

/// <summary>
/// 계산용 유틸리티
/// </summary>
public class MathUtils
{
    public MathUtils()
    {
    }

    //------------------------------------------------------------------
    //      퍼센트 계산
    //------------------------------------------------------------------

    /// <summary>
    /// val 이 parent에 대해 어느 정도의 비율인지 [0.0f~1.0f] 리턴.
    /// 나눗셈의 특성상 0이 상정되어있으면, 1.0f리턴보다, 0.0f 리턴을 우선으로 한다.
    /// </summary>
    public static float Percent(int val, int parent)
    {
        if (System.Object.Equals(parent, 0)) { return 0f; }

        float result = (float)val / (float)parent;
        return RvsFloat(result, 0f, 1f);
    }
    public static float Percent(float val, float parent)
    {
        if (System.Object.Equals(parent, 0f)) { return 0f; }

        float result = val / parent;
        return RvsFloat(result, 0f, 1f);
    }
    /// <summary>
    /// parent 에 대해 val이 몇%인지 처리
    /// 0% ~ 100%로 리턴, 나눗셈의 특성상 0이 상정되어있으면, 1.0f리턴보다, 0.0f 리턴을 우선으로 한다.
    /// </summary>
    public static int Percentage(int val, int parent)
    {
        if (System.Object.Equals(0, val)) { return 0; }
        if (System.Object.Equals(0, parent)) { return 0; }

        int result = 0;
        result = Mathf.CeilToInt(100f * val / parent);

        result = Mathf.CeilToInt(result);

        result = RvsIntInclude(result, 0, 100);
        return result;
    }
    public static int Percentage(float val, float parent)
    {
        if (System.Object.Equals(0f, val)) { return 0; }
        if (System.Object.Equals(0f, parent)) { return 0; }

        int result = 0;
        result = Mathf.CeilToInt(RvsFloat(100f * val / parent, 0f, 100f));

        result = Mathf.CeilToInt(result);

        return result;
    }






    //------------------------------------------------------------------
    //      반전 조절
    //------------------------------------------------------------------
    /// <summary>
    /// 정수값 반전
    /// </summary>
    public static int RvsInt(int rvs, int min, int max)
    {
        // (남은 값 계산 X)
        int fixMin = (min <= max) ? min : max;
        int fixMax = (min <= max) ? max : min;
        if (rvs < fixMin) { return fixMin; }
        if (rvs >= fixMax) { return (fixMax - 1); }
        return rvs;
    }
    /// <summary>
    /// 정수값 반전
    /// </summary>
    public static int RvsIntMin(int rvs, int min)
    {
        // (남은 값 계산 X)
        if (rvs < min) { return min; }
        return rvs;
    }
    /// <summary>
    /// 정수값 반전
    /// </summary>
    public static int RvsIntInclude(int rvs, int min, int max)
    {
        // (남은 값 계산 X)
        int fixMin = (min <= max) ? min : max;
        int fixMax = (min <= max) ? max : min;
        if (rvs < fixMin) { return fixMin; }
        if (rvs >= fixMax) { return fixMax; }
        return rvs;
    }
    /// <summary>
    /// 부동소수점값 반전
    /// </summary>
    public static float RvsFloat(float rvs, float min, float max)
    {
        // (남은 값 계산 X)
        float fixMin = (min <= max) ? min : max;
        float fixMax = (min <= max) ? max : min;
        if (rvs < fixMin) { return fixMin; }
        if (rvs > fixMax) { return fixMax; }
        return rvs;
    }
    /// <summary>
    /// 부동소수점값 반전
    /// </summary>
    public static float RvsFloatMin(float rvs, float min)
    {
        // (남은 값 계산 X)
        if (rvs < min) { return min; }
        return rvs;
    }



    //------------------------------------------------------------------
    //      감소, 증가, 접근, 제한
    //------------------------------------------------------------------
    public static float IncFloat(float value, float trans, float min, float max)
    {
        float inc = value + trans;
        return RvsFloat(inc, min, max);
    }

    public static float DecFloat(float value, float trans, float min, float max)
    {
        float inc = value - trans;
        return RvsFloat(inc, min, max);
    }
    public static float ApproachFloat(float value,
        float trans, float min, float approach, float max)
    {
        if (value > approach)
        {
            return DecFloat(value, trans, approach, max);
        }
        else if (value < approach)
        {
            return IncFloat(value, trans, min, approach);

        }
        return approach;
    }

    public static float IncPossible(float value, float inc, float max)
    {
        // 마이너스값 방지.
        float fixValue = (value >= 0) ? value : 0;
        // 마이너스값 방지.
        float fixInc = (inc >= 0) ? inc : 0;
        // 0 방지
        float fixMax = (max >= 0) ? max : 0;
        // 남은공간 구하기
        float spaceMax = (fixMax - fixValue);
        float space = (spaceMax >= 0) ? spaceMax : 0;
        // value + inc 가 max에 도달하는지 여부.
        float pretend = (space >= fixInc) ? fixInc : space;
        return pretend;
    }
    public static int IncPossible(int value, int inc, int max)
    {
        // 마이너스값 방지.
        int fixValue = (value >= 0) ? value : 0;
        // 마이너스값 방지.
        int fixInc = (inc >= 0) ? inc : 0;
        // 0 방지
        int fixMax = (max >= 0) ? max : 0;
        // 남은공간 구하기
        int spaceMax = (fixMax - fixValue);
        int space = (spaceMax >= 0) ? spaceMax : 0;
        // value + inc 가 max에 도달하는지 여부.
        int pretend = (space >= fixInc) ? fixInc : space;
        return pretend;
    }
    public static long IncPossible(long value, long inc, long max)
    {
        // 마이너스값 방지.
        long fixValue = (value >= 0) ? value : 0;
        // 마이너스값 방지.
        long fixInc = (inc >= 0) ? inc : 0;
        // 0 방지
        long fixMax = (max >= 0) ? max : 0;
        // 남은공간 구하기
        long spaceMax = (fixMax - fixValue);
        long space = (spaceMax >= 0) ? spaceMax : 0;
        // value + inc 가 max에 도달하는지 여부.
        long pretend = (space >= fixInc) ? fixInc : space;
        return pretend;
    }

    public static float DecPossible(float dec, float max)
    {
        // 마이너스값 방지.
        float fixMax = (max >= 0) ? max : 0;
        // 마이너스값 방지.
        float fixDec = (dec >= 0) ? dec : 0;
        if (fixDec >= fixMax) { return fixMax; }
        return fixDec;
    }
    public static int DecPossible(int dec, int max)
    {
        // 마이너스값 방지.
        int fixMax = (max >= 0) ? max : 0;
        // 마이너스값 방지.
        int fixDec = (dec >= 0) ? dec : 0;
        if (fixDec >= fixMax) { return fixMax; }
        return fixDec;
    }
    public static long DecPossible(long dec, long max)
    {
        // 마이너스값 방지.
        long fixMax = (max >= 0) ? max : 0;
        // 마이너스값 방지.
        long fixDec = (dec >= 0) ? dec : 0;
        if (fixDec >= fixMax) { return fixMax; }
        return fixDec;
    }


    //------------------------------------------------------------------
    //      랜덤 관련
    //------------------------------------------------------------------
    /// <summary>
    /// 랜덤 부호 값 [1f, -1f] 리턴
    /// </summary>
    public static float RandSign()
    {
        if (UnityEngine.Random.Range(0, 2) == 0) { return 1f; }
        return -1f;
    }

    /// <summary>
    /// 랜덤 참/거짓 리턴
    /// </summary>
    public static bool RandBool()
    {
        if (UnityEngine.Random.Range(0, 2) == 0) { return true; }
        return false;
    }

    /// <summary>
    /// 랜덤 출력 (배타적 범위) [over, below)
    /// </summary>
    public static int RandRange(int over, int below)
    {
        return UnityEngine.Random.Range(over, below);
    }

    /// <summary>
    /// 랜덤 출력 (포괄적 범위) [over, below]
    /// </summary>
    public static int RandRangeInclude(int over, int below)
    {
        return UnityEngine.Random.Range(over, below + 1);
    }

    /// <summary>
    /// 랜덤 출력 (비포괄적 범위) (better, less)
    /// </summary>
    public static int RandRangeBetween(int better, int less)
    {
        return UnityEngine.Random.Range(better + 1, less);
    }

    /// <summary>
    /// 랜덤 출력 (제외 배타적 범위) (better, less) - without
    /// </summary>
    public static int RandRangeBetweenWithout(int better, int less, int without)
    {
        int value = RandRangeBetween(better, less);
        int range = less - better - 1;
        if (range > 1)
        {
            if (without == value)
            {
                int step = 0;
                int newValue = 0;
                do
                {
                    step = UnityEngine.Random.Range(1, range);
                    newValue = without + step;
                    if (newValue >= less)
                    {
                        newValue -= range;
                    }
                } while (newValue == without);
                return newValue;
            }
            return value;
        }
        return without;
    }
    /// <summary>
    /// 랜덤 출력 (제외 포괄적 범위) [over, below] - without
    /// </summary>
    public static int RandRangeIncludeWithout(int over, int below, int without)
    {
        return RandRangeBetweenWithout(over - 1, below + 1, without);
    }

    //------------------------------------------------------------------
    //      회전식 범위
    //------------------------------------------------------------------
    /// <summary>
    /// 회전식 범위
    /// </summary>
    public static float SpinRangeValue(float val, float min, float max)
    {
        if (val < min)
        {
            return max + val - min;
        }
        if (val >= max)
        {
            return (val % max);
        }
        return val;
    }

    /// <summary>
    /// 회전식 범위
    /// </summary>
    public static int SpinRangeValue(int val, int min, int max)
    {
        if (val < min)
        {
            return max + val - min;
        }
        if (val >= max)
        {
            return (val % max);
        }
        return val;
    }

    //------------------------------------------------------------------
    //      포인트 검토
    //------------------------------------------------------------------
    /// <summary>
    /// [면적대비 포인트 검토]
    /// </summary>
    public static bool CheckPointUpValid(float area, float valid, float point)
    {
        // 포인트 과반수
        float pointValid = point / area;
        if (pointValid > valid)
        {
            return true;
        }
        return false;
    }



    //------------------------------------------------------------------
    //      벡터 변환
    //------------------------------------------------------------------
    /// <summary>
    /// [포인트 배열to 벡터3]
    /// </summary>
    public static Vector3 TransPointToVector3(float[] point)
    {
        if (null == point) { return Vector3.zero; }
        return new Vector3(point[0], point[1], point[2]);
    }

    /// <summary>
    /// [벡터3 to 포인트 배열]
    /// </summary>
    public static float[] TransVector3ToPoint(Vector3 vec)
    {
        float[] result = new float[3];
        result[0] = vec.x;
        result[1] = vec.y;
        result[2] = vec.z;
        return result;
    }


}// MathUtils.cs class
