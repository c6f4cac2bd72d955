/*
 * Builds the list of material entries, either from cached ListMaterialDao data or from a fixed
 * default of six materials. loadListMaterialEntriesAndCaching chooses between them after
 * loadListMaterialDao and the version check. The defaults and generateRandomMaterialEntry build
 * the same six materials, with ids 1 to 6, each with a count of 0. No method here stores anything
 * in the cache.
 */
using UnityEngine;
using MiningVillage;
using System.Collections.Generic;

public class MaterialListGenerator
{
    private static ListMaterialDao loadListMaterialDao ()
    {
        return DataCacheMananger.Instance.ExistListMaterialData () ? DataCacheMananger.Instance.LoadListMaterialData () : null;
    }

    /// <summary>
    /// Yields true when no dao was loaded or when GameUtils.checkUpdateCachedFile returns true for
    /// its Version against VERSION_Of_MATERIAL_CURRENTLY; a present dao that passes the check
    /// yields false.
    /// </summary>
    private static bool doNeedToNewListWithCheckVersion (ListMaterialDao listMaterialDao)
    {
        bool bNotNew = (listMaterialDao == null) ? false : true;
        if (bNotNew) {
            if (GameUtils.checkUpdateCachedFile (listMaterialDao.Version, ConstantCacheVersion.VERSION_Of_MATERIAL_CURRENTLY)) {
                return true;
            }
        }

        return !bNotNew;
    }

    public static ListMaterialEntry getNewConvertListMaterialEntry ()
    {
        ListMaterialEntry listMaterialEntry = new ListMaterialEntry ();
        listMaterialEntry.MaterialEntries = generateListMaterialEntries ();
        return listMaterialEntry;
    }

    /// <summary>
    /// Copies the id, name, profile, type and count of each cached MaterialDao into a new
    /// MaterialEntry in list order. The dao must be non-null because listMaterialDaos is read
    /// without a check.
    /// </summary>
    public static ListMaterialEntry getCachedConvertListMaterialEntry (ListMaterialDao listMaterialDao)
    {
        ListMaterialEntry listMaterialEntry = new ListMaterialEntry ();
        // A null or empty cached list leaves MaterialEntries unassigned, as set by the
        // ListMaterialEntry constructor.
        if (listMaterialDao.listMaterialDaos != null) {
            if (listMaterialDao.listMaterialDaos.Count > 0) {
                List<MaterialEntry> list_materialEntry = new List<MaterialEntry> ();
                for (int i = 0; i < listMaterialDao.listMaterialDaos.Count; i++) {
                    MaterialDao materialDao = listMaterialDao.listMaterialDaos [i];
                    MaterialEntry materialEntry = new MaterialEntry (materialDao.Id, materialDao.Name, materialDao.Profile, materialDao.Type, materialDao.Count);
                    list_materialEntry.Add (materialEntry);
                }
                listMaterialEntry.MaterialEntries = list_materialEntry;
            }
        }
        return listMaterialEntry;
    }

    public static ListMaterialEntry loadListMaterialEntriesAndCaching ()
    {
        ListMaterialDao listMaterialDao = loadListMaterialDao ();
        bool bNew = doNeedToNewListWithCheckVersion (listMaterialDao);

        // The cached converter is reached only with a non-null dao, because a null dao always
        // makes bNew true.
        if (!bNew) {
            return getCachedConvertListMaterialEntry (listMaterialDao);
        } 
        return getNewConvertListMaterialEntry ();
    }

    /// <summary>
    /// Returns the default list without a wrapper and without consulting the cache.
    /// </summary>
    public static List<MaterialEntry> generateListMaterialEntriesAndCaching ()
    {
        List<MaterialEntry> list_MaterialEntry = generateListMaterialEntries ();
        return list_MaterialEntry;
    }

    /// <summary>
    /// In this list the weapon has id 3 and the herb has id 5. Names are language keys, the type is
    /// the enum name as a string, and every count starts at 0.
    /// </summary>
    private static List<MaterialEntry> generateListMaterialEntries ()
    {
        List<MaterialEntry> list_materialEntry = new List<MaterialEntry> ();
        list_materialEntry.Add (new MaterialEntry (1, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_BACKET, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_BACKET.ToString(), 0));
        list_materialEntry.Add (new MaterialEntry (2, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_EXTRA_TOOL, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_EXTRA_TOOL.ToString(), 0));
        list_materialEntry.Add (new MaterialEntry (3, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_WEAPON, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_WEAPON.ToString(), 0));
        list_materialEntry.Add (new MaterialEntry (4, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_SHIELD, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_SHIELD.ToString(), 0));
        list_materialEntry.Add (new MaterialEntry (5, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_HERB, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_HERB.ToString(), 0));
        list_materialEntry.Add (new MaterialEntry (6, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_FEATHER, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_FEATHER.ToString (), 0));
        return list_materialEntry;
    }

    public static MaterialEntry generateRandomMaterialEntry ()
    {
        MaterialEntry materialEntry = null;

        // The int Range excludes 6, so nSelect covers 0 to 5 and one branch always runs, and the
        // result is never null. For nSelect 4, the result is the herb material with id 5.
        int nSelect = UnityEngine.Random.Range (0, 6);

        if (nSelect == 0) {
            materialEntry = new MaterialEntry (1, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_BACKET, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_BACKET.ToString(), 0);
        } else if (nSelect == 1) {
            materialEntry = new MaterialEntry (2, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_EXTRA_TOOL, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_EXTRA_TOOL.ToString(), 0);
        } else if (nSelect == 2) {
            materialEntry = new MaterialEntry (3, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_WEAPON, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_WEAPON.ToString(), 0);
        } else if (nSelect == 3) {
            materialEntry = new MaterialEntry (4, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_SHIELD, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_SHIELD.ToString(), 0);
        } else if (nSelect == 4) {
            materialEntry = new MaterialEntry (5, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_HERB, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_HERB.ToString(), 0);
        } else if (nSelect == 5) {
            materialEntry = new MaterialEntry (6, LanguageBase.KEY_LANGUAGE_MATERIAL_NAME_FEATHER, string.Empty, MATERIAL_TYPE.MATERIAL_NAME_FEATHER.ToString (), 0);
        }
        
        return materialEntry;
    }
}
