using System;
using UnityEngine;
using MiningVillage;

/// <summary>
/// Entry to dao, and dao to Entry.
/// </summary>
public class SmithyGenerator
{
    /// <summary>
    /// Load cached or new smithy data.
    /// </summary>
    private static SmithyDao loadSmithyDao()
    {
        return (DataCacheMananger.Instance.ExistSmithyData()) ? DataCacheMananger.Instance.LoadSmithyData() : default(SmithyDao);
    }

    /// <summary>
    /// Check latest version and current version.
    /// </summary>
    private static bool doNeedToNewListWithCheckVersion(SmithyDao smithyDao)
    {
        bool existCachedFile = (smithyDao == null) ? false : true;
        if (existCachedFile && GameUtils.checkUpdateCachedFile(smithyDao.Version, ConstantCacheVersion.VERSION_Of_SMITHY_CURRENTLY)) {
            return true;
        }
        return !existCachedFile;
    }

    /// <summary>
    /// Generate new smithy entry and return SmithyEntry.
    /// </summary>
    public static SmithyEntry getNewConvertSmithyEntry()
    {
        SmithyEntry newSmithyEntry = generateSmithyEntry();
        return newSmithyEntry;
    }

    /// <summary>
    /// Convert to SmithyEntry from gotted cached smithy dao.
    /// </summary>
    public static SmithyEntry getCachedConvertSmithyEntry(SmithyDao smithyDao)
    {
        SmithyEntry cachedSmithyEntry = null;
        if (smithyDao != null) {
            cachedSmithyEntry = new SmithyEntry(
                smithyDao.Version,
                smithyDao.Active
            );
        }
        return cachedSmithyEntry;
    }

    /// <summary>
    /// Load cached SmithyEntry or new converted SmithyEntry.
    /// </summary>
    public static SmithyEntry loadSmithyEntryAndCaching()
    {
        SmithyDao smithyDao = SmithyGenerator.loadSmithyDao();
        bool isCanConvertMyFormat = SmithyGenerator.doNeedToNewListWithCheckVersion(smithyDao);
        if (!isCanConvertMyFormat) {
            return SmithyGenerator.getCachedConvertSmithyEntry(smithyDao);
        }
        return SmithyGenerator.getNewConvertSmithyEntry();
    }

    /// <summary>
    /// Generated Smithy entry.
    /// </summary>
    private static SmithyEntry generateSmithyEntry()
    {
        SmithyEntry smithyEntry = new SmithyEntry (
            ConstantCacheVersion.VERSION_Of_SMITHY_CURRENTLY,
            false
        );
        return smithyEntry;
    }
}
