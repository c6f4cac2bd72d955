using System;
using UnityEngine;

/// <summary>
/// 보조 시장 Entry.
/// </summary>
public class SubMarketEntry
{
    public const int MAX_COUNT = 10;
    public int id;
    public string name = string.Empty;
    public string profile = string.Empty;
    // 보조 노동자(ex) 아이언맨)
    public string type = string.Empty;
    // 노동자.(ex) 사자마사부관)
    public string workerType = string.Empty;
    public bool enableUpgrade;
    public int level;
    // 무기 오픈 비용.
    public float cost;
    public float costNeed;
    // 보조 메이시 갯수.
    public int taxFeeCurrentCount;
    // 보조 메이시 갯수 최대.
    public int taxFeeLimitedCount = 10;
    // 세금 수익 개당.
    public float taxFeeAmount;
    public float taxFeeAmountInc;
    public bool hasOpend;
    public SubMarketEntry(int id, string name, string profile, int level, string type, string workerType, float cost, int taxFeeCurrentCount, int taxFeeLimitedCount, float taxFeeAmount, bool hasOpend)
    {
        this.id = id;
        this.name = name;
        this.profile = profile;
        this.level = level;
        this.type = type;
        this.workerType = workerType;
        this.cost = cost;
        this.costNeed = this.getCostNeed();
        this.taxFeeCurrentCount = taxFeeCurrentCount;
        this.taxFeeLimitedCount = taxFeeLimitedCount;
        this.taxFeeAmount = taxFeeAmount;
        this.taxFeeAmountInc = this.getAmountInc();
        this.hasOpend = hasOpend;
    }
    public SubMarketDao convertDao()
    {
        return new SubMarketDao(id, name, profile, level, type, workerType, cost, taxFeeCurrentCount, taxFeeLimitedCount, taxFeeAmount, hasOpend);
    }
    public void increageTaxFeeCount()
    {
        bool isFull = false;
        if (this.taxFeeCurrentCount < this.taxFeeLimitedCount)
        {
            this.taxFeeCurrentCount++;
        }
        else
        {
            isFull = true;
        }
        Market.MarketBus.OnResponseForIncreageTaxFeeOfSubMarket(isFull, this);
    }
    public void clearTaxFeeCount()
    {
        this.taxFeeCurrentCount = 0;
    }
    /// <summary>
    /// 보조 Market laevl에 따른 세금 이익.
    /// </summary>
    /// <returns>The amount for level.</returns>
    public float apiGetTaxAmountForLevel()
    {
        float amountForLevel = this.taxFeeAmountInc * this.taxFeeCurrentCount;
        return amountForLevel;
    }
    /// <summary>
    /// 보조 Market의 메이시가 비어있는 유무.
    /// </summary>
    /// <returns><c>true</c>, if has empty was apied, <c>false</c> otherwise.</returns>
    public bool apiHasEmpty()
    {
        return this.taxFeeCurrentCount <= 0;
    }
    /// <summary>
    /// 보조 Market의 메이시가 가득 찬경우.
    /// </summary>
    /// <returns><c>true</c>, if full tax fee amount was hased, <c>false</c> otherwise.</returns>
    public bool hasFullTaxFeeAmount()
    {
        return this.hasOpend && this.taxFeeCurrentCount >= this.taxFeeLimitedCount;
    }
    /// <summary>
    /// 보조 Market의 메이시가 가득 찬 경우.(Market에 있는 보조 Market 카운트 참조.)
    /// </summary>
    /// <returns><c>true</c>, if full tax fee amount exist sub market was hased, <c>false</c> otherwise.</returns>
    public bool hasFullTaxFeeAmountExistSubMarket()
    {
        // 부모 시장의 Tax Money의 최대치에 변경 가능성.
        return this.taxFeeCurrentCount >= this.taxFeeLimitedCount;
    }
    /// <summary>
    /// 보조 시장 레벨을 높여서 활성화 가능 유무.
    /// </summary>
    /// <returns><c>true</c>, if upgrade for sub market was enabled, <c>false</c> otherwise.</returns>
    public bool enableUpgradeForSubMarket()
    {
        if (!this.hasOpend)
        {
            this.enableUpgrade = false;
            return false;
        }
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        float sources = playerEntry.TotalSourceCount;
        if (sources >= this.costNeed)
        {
            this.enableUpgrade = true;
            return true;
        }
        else
        {
            this.enableUpgrade = false;
            return false;
        }
    }
    /// <summary>
    /// 보조 시장 레벨을 높이는데 필요한 비용.
    /// </summary>
    /// <returns>The cost need.</returns>
    public float getCostNeed()
    {
        float headLevel = MathUtils.RvsIntMin(this.level - 1, 0);
        float costHeadLevel = headLevel * this.cost;
        // 시초 레벨이 2라면, 시초 레벨 1 값에 10%개 추가.
        float incCostPercent = headLevel * MiningVillage.ConstantMarket.TAXFEE_COST_INCREASE_PERCENT;
        // (시초 레벨 1 값 + 추가 레벨 1 값) +  추가 레벨 1 값 인크리즈.
        return this.cost + costHeadLevel + (costHeadLevel * incCostPercent);
    }
    /// <summary>
    /// 세금 수익 레벨을 높이는값.
    /// </summary>
    /// <returns>The amount need.</returns>
    public float getAmountInc()
    {
        float headLevel = MathUtils.RvsIntMin(this.level - 1, 0);
        float amountHeadLevel = headLevel * this.taxFeeAmount;
        // 시초 레벨이 2라면, 시초 레벨 1 값에 10%개 추가.
        float incAmountPercent = headLevel * MiningVillage.ConstantMarket.TAXFEE_AMOUNT_INCREASE_PERCENT;
        // (시초 레벨 1 값 + 추가 레벨 1 값) +  추가 레벨 1 값 인크리즈.
        return this.taxFeeAmount + amountHeadLevel + (amountHeadLevel * incAmountPercent);
    }
    /// <summary>
    /// 보조 시장 활성화.
    /// </summary>
    public void doEnableSubMarket()
    {
        this.HasOpend = true;
        this.Level = 1;
        // 보조 시장 업그레이드 비용 갱신.
        this.costNeed = this.getCostNeed();
        // 세금 수익 개당 갱신.
        this.taxFeeAmountInc = this.getAmountInc();
    }
    /// <summary>
    /// 보조 시장 업그레이드.(구매.)
    /// </summary>
    /// <returns>The sub market.</returns>
    public SubMarketEntry upgradeSubMarket()
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        float sources = playerEntry.TotalSourceCount;
        if (!this.enableUpgradeForSubMarket())
        {
            return this;
        }
        // 보조 시장 업그레이드 비용.
        float costPaid = this.costNeed;
        playerEntry.apiDeCreageSourceValue(costPaid);
        this.level++;
        this.costNeed = this.getCostNeed();
        this.taxFeeAmountInc = this.getAmountInc();
        this.HasOpend = true;
        // active save
        playerEntry.notifyDataChanged();
        // PlayerSource Ui 상태를 갱신하는 메시지 전송.
        Player.PlayerBus.OnResponsePlayerSourceChanged(
        PLAYER_SOURCE_ACQUIRE_TARGET.MARKET,
        SOURCE_CHANGE_STATE.DECREAGE,
        costPaid);
        return this;
    }
    public int Id
    {
        get
        {
            return id;
        }
        set
        {
            id = value;
        }
    }
    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }
    public string Profile
    {
        get
        {
            return profile;
        }
        set
        {
            profile = value;
        }
    }
    public int Level
    {
        get
        {
            return level;
        }
        set
        {
            level = value;
        }
    }
    public string Type
    {
        get
        {
            return type;
        }
        set
        {
            type = value;
        }
    }
    public float Cost
    {
        get
        {
            return cost;
        }
        set
        {
            cost = value;
        }
    }
    public int TaxFeeCurrentCount
    {
        get
        {
            return taxFeeCurrentCount;
        }
        set
        {
            taxFeeCurrentCount = value;
        }
    }
    public int TaxFeeLimitedCount
    {
        get
        {
            return taxFeeLimitedCount;
        }
        set
        {
            taxFeeLimitedCount = value;
        }
    }
    public float TaxFeeAmount
    {
        get
        {
            return taxFeeAmount;
        }
        set
        {
            taxFeeAmount = value;
        }
    }
    public float TaxFeeAmountInc
    {
        get
        {
            return taxFeeAmountInc;
        }
        set
        {
            taxFeeAmountInc = value;
        }
    }
    public bool HasOpend
    {
        get
        {
            return hasOpend;
        }
        set
        {
            hasOpend = value;
        }
    }
    /// <summary>
    /// 출력.
    /// </summary>
    /// <returns>The string.</returns>
    public override string ToString()
    {
        return "SubMarketEntry > id : " + id + " , name : " + name + " , profile : " + profile + " , level : " + level + " , type : " + type + " , cost : " + cost + " , taxFeeAmount : " + taxFeeAmount + " , taxFeeCurrentCount : " + taxFeeCurrentCount + " , hasOpend : " + hasOpend;
    }
}
