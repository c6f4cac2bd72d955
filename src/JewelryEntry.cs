/*
 * Holds one jewelry kind and its owned count, bounded by ConstantPlayerSource.JEWELRY_MAX, and
 * converts to a JewelryDao for storage. Both count changes return the amount actually applied
 * rather than the new count.
 */
using MiningVillage;

public class JewelryEntry
{
    public int id = 0;
    public string name = string.Empty;
    public string profile = string.Empty;
    public int count = 0;

    public JewelryEntry( int id,
        string name, string profile, int count )
    {
        this.id = id;
        this.name = name;
        this.profile = profile;
        this.count = count;
    }

    public JewelryDao convertJewelryDao()
    {
        return new JewelryDao( id, name, profile, count );
    }

    public int increageCount( int inc )
    {
        // MathUtils.IncPossible decides how much of inc can be applied, given the current count
        // and JEWELRY_MAX. That amount is what the caller gets back.
        int realCountInc = MathUtils.IncPossible(
            this.count, inc, ConstantPlayerSource.JEWELRY_MAX );

        // The new count is passed through MathUtils.RvsInt with bounds 0 and JEWELRY_MAX.
        this.count = MathUtils.RvsInt(
            this.count + realCountInc, 0,
            ConstantPlayerSource.JEWELRY_MAX );

        return realCountInc;
    }

    public int decreageCount( int dec )
    {
        // The request is first capped at the current count. For example, dec 5 with count 3
        // becomes 3 before MathUtils.DecPossible sees it.
        int realCountDec = MathUtils.DecPossible( System.Math.Min( dec, this.count ),
            ConstantPlayerSource.JEWELRY_MAX );

        this.count = MathUtils.RvsInt( this.count - realCountDec, 0,
            ConstantPlayerSource.JEWELRY_MAX );

        return realCountDec;
    }
    //####################################################################################
    #region #### getter setter ####
    public int Id
    {
        get { return id; }
        set { id = value; }
    }

    public string Name
    {
        get { return name; }
        set { name = value; }
    }

    public int Count
    {
        get { return count; }
        set { count = value; }
    }
    #endregion

    public override string ToString()
    {
        return " id : " + id + " , name : " + name + " , count : " + count;
    }
}
