/*
 * The core jobs: the save (created, changed by a tap, loaded back), PlayerPrefs kept across a fresh load,
 * the player loop order that the loader and the workers rest on, sound and music volume, the three
 * languages, clearing the saved data and the ad SDK start and pause.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using MiningVillage;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class CoreTests
{
    /// <summary>
    /// True when the named save file exists in the test save folder Game.Data, which Game.Start
    /// empties unless keepSave is set.
    /// </summary>
    private static bool Saved(string file) { return File.Exists(Path.Combine(Game.Data, file)); }

    /// <summary>
    /// Round trip of the save: a fresh start writes materialJson.dat but leaves the mine inactive,
    /// two pick taps earn zircon and write mineJson.dat and playerJson.dat, and a restart with
    /// keepSave must read all of it back.
    /// </summary>
    [Fact]
    public void StartCreatesTheSaveAndARestartLoadsWhatATapChanged()
    {
        Game.Start();
        Assert.True(Saved("materialJson.dat"));
        Assert.False(Game.Manager.findMineEntry().Active);

        WorldSteps.ActivateMine();
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickPickMine);
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickPickMine);
        float zircon = Game.Player.TotalSourceCount;
        Assert.True(zircon > 0);
        Assert.True(Saved("mineJson.dat") && Saved("playerJson.dat"));

        // The managers are rebuilt from the files here, so the asserts below check what was saved,
        // not what stayed in memory.
        Game.Start(keepSave: true);
        Assert.True(Game.Manager.findMineEntry().Active);
        Assert.Equal(zircon, Game.Player.TotalSourceCount);
        // Two taps gave an experience of 2, so both picks, one point each, reached the file.
        Assert.Equal(2f, Game.Manager.findMineEntry().Exp);
    }

    [Fact]
    public void UnitListWithScalesSurvivesTheSaveFile()
    {
        Game.Start();
        List<UnitEntry> units = UnitListGenerator.getNewConvertListUnitEntry().UnitEntries;
        // The second unit is changed so that a saved value that differs from the generated list
        // has to come back, not just the defaults.
        units[1].hasOpend = true;
        DataCacheMananger.Instance.SaveListAllyData(new ListAllyEntry(units));

        List<UnitEntry> loaded = AllyListGenerator.loadListUnitEntriesAndCaching().UnitEntries;

        Assert.Equal(units.Count, loaded.Count);
        for (int i = 0; i < units.Count; i++)
        {
            Assert.Equal(units[i].unitUuid, loaded[i].unitUuid);
            Assert.Equal(units[i].prefabPath, loaded[i].prefabPath);
            Assert.Equal(units[i].objectScale, loaded[i].objectScale);
            Assert.Equal(units[i].healthCost, loaded[i].healthCost);
            Assert.Equal(units[i].hasOpend, loaded[i].hasOpend);
        }
        // The first unit's scale differs from Vector3.one, so a scale lost in the file and
        // defaulted to one would fail here.
        Assert.NotEqual(Vector3.one, loaded[0].objectScale);
    }

    [Fact]
    public void MineActivationIsRememberedInPlayerPrefsAcrossAFreshLoad()
    {
        Game.Start();
        // A fresh save folder has no opening flag yet, so the read gives its default of 0.
        Assert.Equal(0, PlayerPrefs.GetInt(PreferenceCache.PREFERENCE_KEY_OPENING, 0));

        WorldSteps.RunOpening();
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickActiveMine);
        // The data path is set again before the read, as Game.Start does, so the flag of 1 must
        // hold after that as well.
        Application.persistentDataPath = Game.Data;
        Assert.Equal(1, PlayerPrefs.GetInt(PreferenceCache.PREFERENCE_KEY_OPENING, 0));
    }

    /// <summary>
    /// The countdown ends between 2.95 and 3.15 seconds after the tap: after the tap's 0.05 s frame
    /// and 2.9 s more, Home has not opened; 0.2 s later the Loader is gone and exactly one mine
    /// canvas exists.
    /// </summary>
    [Fact]
    public void LoaderOpensHomeOnlyAfterItsThreeCountdownWaits()
    {
        Game.Start();
        // Game.Start ended in Home, so the Loader scene is loaded again and given one 0.05 s frame
        // to start before its hotkey is looked up.
        SceneManager.LoadScene("Loader");
        EngineLoop.Frame(0.05f);

        Game.Get<LoaderHotkey>().OnClickHotkey();
        Game.Wait(2.9f);
        Assert.Empty(Object.FindObjectsOfType<MineObjectCanvas>());

        Game.Wait(0.2f);
        Assert.Empty(Object.FindObjectsOfType<LoaderHotkey>());
        Assert.Single(Object.FindObjectsOfType<MineObjectCanvas>());
    }

    /// <summary>
    /// Enables the first worker type, then restarts from the save so that Home builds the worker
    /// base from it; a child WorkerObject with the same type shows that the base already had its
    /// type when it made the worker.
    /// </summary>
    [Fact]
    public void WorkerBaseStartsItsWorkerAfterWorkerObjectsSetsItsType()
    {
        Game.Start();
        string first = Game.Manager.ManPowerEntry.ListWorkerEntry.WorkerEntries[0].WorkerType;
        Game.Manager.ManPowerEntry.apiChangeEnableWorkerByType(first);

        Game.Start(keepSave: true);

        WorkerObjectBase workerBase = Game.Get<WorkerObjectBase>();
        Assert.Equal(first, workerBase.ContentType);
        WorkerObject worker = workerBase.GetComponentInChildren<WorkerObject>();
        Assert.NotNull(worker);
        Assert.Equal(first, worker.ContentType);
    }

    [Fact]
    public void MusicVolumeReachesItsSourceAndIsKeptApartFromTheEffects()
    {
        Game.Start();
        AudioSource music = Game.Get<HomeMusicEvent>().GetComponent<AudioSource>();
        AudioSource effects = Game.Get<SourceSoundEvent>().GetComponent<AudioSource>();
        // Both sources start at the stored default volume.
        Assert.Equal(PreferenceCache.PREFERENCE_VALUE_DEFAULT_VOLUMN, music.volume);
        Assert.Equal(PreferenceCache.PREFERENCE_VALUE_DEFAULT_VOLUMN, effects.volume);

        MiningVillageBus.OnAdjustSound(SOUND_TYPE.MUSIC.ToString(), 0f);
        Assert.Equal(0f, music.volume);

        // Restarting from the save shows that the music volume of 0 was stored, while the effects
        // source keeps the default, so the two settings are saved apart.
        Game.Start(keepSave: true);
        Assert.Equal(0f, Game.Get<HomeMusicEvent>().GetComponent<AudioSource>().volume);
        Assert.Equal(PreferenceCache.PREFERENCE_VALUE_DEFAULT_VOLUMN, Game.Get<SourceSoundEvent>().GetComponent<AudioSource>().volume);

        // A change made after the restart reaches the new music source at once.
        MiningVillageBus.OnAdjustSound(SOUND_TYPE.MUSIC.ToString(), 0.7f);
        Assert.Equal(0.7f, Game.Get<HomeMusicEvent>().GetComponent<AudioSource>().volume);
    }

    [Fact]
    public void HotkeyTextFollowsTheDeviceLanguage()
    {
        // Each start sets Application.systemLanguage before Home loads, so the mine hotkey label
        // is read in English, Korean and Japanese in turn.
        Game.Start(SystemLanguage.English);
        Assert.Equal("Mine", Game.Get<MineHotkey>().textMine.text);
        Game.Start(SystemLanguage.Korean);
        Assert.Equal("광산", Game.Get<MineHotkey>().textMine.text);
        Game.Start(SystemLanguage.Japanese);
        Assert.Equal("鉱山", Game.Get<MineHotkey>().textMine.text);
    }

    [Fact]
    public void DataCacheClearRemovesTheSaveAndResetsPreferences()
    {
        Game.Start();
        WorldSteps.ActivateMine();
        Game.Tap(Game.Get<MineObjectCanvas>().OnClickPickMine);
        Assert.True(Saved("playerJson.dat") && Saved("mineJson.dat"));

        Game.Tap(Game.Get<DevManager>().OnClickDataCacheClear);

        Assert.Empty(Directory.GetFiles(Game.Data, "*.dat"));
        Application.persistentDataPath = Game.Data;
        // PlayerPrefs.GetInt gives its default of 1 when the key is missing, so the 0 means the
        // clear wrote the opening flag back to 0 rather than deleting it.
        Assert.Equal(0, PlayerPrefs.GetInt(PreferenceCache.PREFERENCE_KEY_OPENING, 1));
        // Restarting from the now empty folder must give a new game: an inactive mine and no
        // zircon.
        Game.Start(keepSave: true);
        Assert.False(Game.Manager.findMineEntry().Active);
        Assert.Equal(0f, Game.Player.TotalSourceCount);
    }

    [Fact]
    public void AdSdkIsStartedByTheSceneAndTakesThePause()
    {
        // Clears the static agent by reflection so that the one checked below is made by this
        // test's scene, not left over from an earlier test.
        typeof(IronSource).GetField("mAgent", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Game.Start();
        Assert.True(IronSource.Agent.IsInitialised);

        // The pause reaches the agent as the OnApplicationPause message broadcast to the scene,
        // and a broadcast with false clears it again.
        EngineLoop.Broadcast("OnApplicationPause", true);
        Assert.True(IronSource.Agent.IsPaused);
        EngineLoop.Broadcast("OnApplicationPause", false);
        Assert.False(IronSource.Agent.IsPaused);
    }
}
