/*
 * Looks up display text by key in one of three language tables, picked from the device language
 * that Unity reports. One shared instance is built on the first getDefault call. Building it
 * creates the English, Korean and Japanese table objects and runs init on each. Every GetTextFor
 * method follows the same path: it rejects a blank key, reads the system language, and picks the
 * Korean or Japanese table for those two languages and the English table for every other language.
 * It then returns the string stored under the key in one named message group, or an empty string
 * when the key is absent.
 */
using UnityEngine;
using System;

/// <summary>
/// Language Manager Class
/// </summary>
public class LanguageManager {

    /// <summary>
    /// Holds the one shared instance. It is null until getDefault first runs, and nothing in this
    /// class resets it afterwards.
    /// </summary>
    private static volatile LanguageManager defaultInstance;

    /// <summary>
    /// Copies UnityEngine.SystemLanguage so that GetSystemLanguage can cast Unity's value straight
    /// across. The cast keeps the integer, so these members must stay in the same order as Unity's;
    /// inserting or reordering one shifts every later value and makes the cast name the wrong
    /// language.
    /// </summary>
    public enum SystemLanguage
    {
        /// <summary>
        /// Members take implicit values counting up from 0, so English is 10, Japanese 22 and
        /// Korean 23, the three values the lookup switches act on.
        /// </summary>
        Afrikaans,
        Arabic,
        Basque,
        Belarusian,
        Bulgarian,
        Catalan,
        Chinese,
        Czech,
        Danish,
        Dutch,
        English,
        Estonian,
        Faroese,
        Finnish,
        French,
        German,
        Greek,
        Hebrew,
        Hugarian,
        /// <summary>
        /// An alias with the same value as Hugarian (18). It takes no slot of its own, so Icelandic
        /// still gets 19, the value after 18, and later members keep their positions.
        /// </summary>
        Hungarian = Hugarian,
        Icelandic,
        Indonesian,
        Italian,
        Japanese,
        Korean,
        Latvian,
        Lithuanian,
        Norwegian,
        Polish,
        Portuguese,
        Romanian,
        Russian,
        SerboCroatian,
        Slovak,
        Slovenian,
        Spanish,
        Swedish,
        Thai,
        Turkish,
        Ukrainian,
        Vietnamese,
        /// <summary>
        /// Unknown is the last named member. A Unity value beyond it is still carried as an unnamed
        /// integer and ends in the English default branch of every lookup.
        /// </summary>
        Unknown
    };

    /// <summary>
    /// One table object per supported language. Each exposes the message groups that the GetTextFor
    /// methods read by key.
    /// </summary>
    private LanguageEnglish english;
    private LanguageKorean korean;
    /// <summary>
    /// Holds the table that every lookup uses for the Japanese case.
    /// </summary>
    private LanguageJapen japen;

	/// <summary>
	/// Private, so instances come only through getDefault.
	/// </summary>
	private LanguageManager()
    {
        this.english = new LanguageEnglish();
        this.korean = new LanguageKorean();
        this.japen = new LanguageJapen();
        // init runs on all three tables here, so each one has been through init before getDefault
        // returns the instance to any caller.
        this.english.init();
        this.korean.init();
        this.japen.init();
    }

    /// <summary>
    /// Returns the shared instance, building it on the first call; every later call returns that
    /// same object.
    /// </summary>
    public static LanguageManager getDefault()
    {
        // Building the instance, and with it all three tables, happens on the first call to
        // getDefault rather than when the type loads.
        if (defaultInstance == null)
        {
            if (defaultInstance == null)
            {
                defaultInstance = new LanguageManager();
            }
        }
        return defaultInstance;
    }

    /// <summary>
    /// Gets the system language.
    /// </summary>
    /// <returns>The system language.</returns>
    public SystemLanguage GetSystemLanguage()
    {
        // The cast keeps Unity's integer unchanged: Unity's Korean, value 23, arrives here as
        // Korean. Nothing caches the result, and each lookup calls this method again.
        return (SystemLanguage)Application.systemLanguage;
    }

    /// <summary>
    /// Gets the text for common.
    /// </summary>
    /// <returns>The text for common.</returns>
    /// <param name="key">Key.</param>
    public string GetTextForCommon(string key)
    {
        // A key that StringUtils.isBlank rejects returns an empty string before the language is
        // read or any table is touched.
        if (StringUtils.isBlank(key))
            return string.Empty;

        string text = string.Empty;

        // Read on every call rather than stored, so each lookup uses whatever Unity reports at
        // that moment.
        SystemLanguage language = this.GetSystemLanguage();

        // Turning the value into its name and parsing it back gives the same value. An unnamed
        // value such as 41 becomes the text "41", which Enum.Parse accepts as a number, so it
        // reaches the default branch instead of throwing.
        string android_language = language.ToString();

        // Only English, Korean and Japanese have their own tables. Every other language, Unknown
        // included, falls to the English default.
        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.CommonMessages.ContainsKey(key) ? this.english.CommonMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                // A key missing from the Korean group gives an empty string, not the English text.
                // This branch has no fallback to another language.
                text = this.korean.CommonMessages.ContainsKey(key) ? this.korean.CommonMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.CommonMessages.ContainsKey(key) ? this.japen.CommonMessages[key] : string.Empty;
                break;
            default:
                // The default branch repeats the English case, so a device set to any other
                // language sees English text.
                text = this.english.CommonMessages.ContainsKey(key) ? this.english.CommonMessages[key] : string.Empty;
                break;
        }

        // Both a blank key and a missing key give an empty string, so a caller cannot tell the two
        // apart from the result alone.
        return text;
    }

    /// <summary>
    /// Gets the text for mission.
    /// </summary>
    /// <returns>The text for mission.</returns>
    /// <param name="key">Key.</param>
	public string GetTextForMission(string key)
    {
        // Same steps as GetTextForCommon, but reads MissionMessages. With the device set to
        // French, value 14, the switch reaches default and reads the English mission group.
        if (StringUtils.isBlank(key))
            return string.Empty;

        string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.MissionMessages.ContainsKey(key) ? this.english.MissionMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                text = this.korean.MissionMessages.ContainsKey(key) ? this.korean.MissionMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                // A mission key present only in the English group reads empty on a Japanese
                // device, because this branch does not consult English.
                text = this.japen.MissionMessages.ContainsKey(key) ? this.japen.MissionMessages[key] : string.Empty;
                break;
            default:
                text = this.english.MissionMessages.ContainsKey(key) ? this.english.MissionMessages[key] : string.Empty;
                break;
        }

        return text;
    }

    /// <summary>
    /// Gets the text for unit.
    /// </summary>
    /// <returns>The text for unit.</returns>
    /// <param name="key">Key.</param>
    public string GetTextForUnit(string key)
    {
        // Reads UnitMessages. With Japanese (22) the switch takes the Japanese table, and a key
        // absent from its unit group gives an empty string.
        if (StringUtils.isBlank(key))
            return string.Empty;

        string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.UnitMessages.ContainsKey(key) ? this.english.UnitMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                text = this.korean.UnitMessages.ContainsKey(key) ? this.korean.UnitMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.UnitMessages.ContainsKey(key) ? this.japen.UnitMessages[key] : string.Empty;
                break;
            default:
                text = this.english.UnitMessages.ContainsKey(key) ? this.english.UnitMessages[key] : string.Empty;
                break;
        }

        return text;
    }

    /// <summary>
    /// Gets the text for assistant.
    /// </summary>
    /// <returns>The text for assistant.</returns>
    /// <param name="key">Key.</param>
    public string GetTextForAssistant(string key)
    {
        // Reads AssistantMessages. A blank key returns empty at once, before the language is read.
        if (StringUtils.isBlank(key))
            return string.Empty;

        string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.AssistantMessages.ContainsKey(key) ? this.english.AssistantMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                // The Korean branch reads only the Korean assistant group, so a key missing there
                // gives an empty string even if English has it.
                text = this.korean.AssistantMessages.ContainsKey(key) ? this.korean.AssistantMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.AssistantMessages.ContainsKey(key) ? this.japen.AssistantMessages[key] : string.Empty;
                break;
            default:
                text = this.english.AssistantMessages.ContainsKey(key) ? this.english.AssistantMessages[key] : string.Empty;
                break;
        }

        return text;
    }

    /// <summary>
    /// Gets the text for worker.
    /// </summary>
    /// <returns>The text for worker.</returns>
    /// <param name="key">Key.</param>
    public string GetTextForWorker(string key)
    {
        // Reads WorkerMessages along the same path. An Unknown language lands in the default
        // branch and gets English worker text.
        if (StringUtils.isBlank(key))
            return string.Empty;

        string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.WorkerMessages.ContainsKey(key) ? this.english.WorkerMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                text = this.korean.WorkerMessages.ContainsKey(key) ? this.korean.WorkerMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.WorkerMessages.ContainsKey(key) ? this.japen.WorkerMessages[key] : string.Empty;
                break;
            default:
                text = this.english.WorkerMessages.ContainsKey(key) ? this.english.WorkerMessages[key] : string.Empty;
                break;
        }

        return text;
    }

    /// <summary>
    /// Gets the text for build.
    /// </summary>
    /// <returns>The text for build.</returns>
    /// <param name="key">Key.</param>
    public string GetTextForBuild(string key)
    {
        // Reads BuildMessages. Chinese (6) has no table of its own, so it falls to the English
        // build group.
        if (StringUtils.isBlank(key))
            return string.Empty;

        string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.BuildMessages.ContainsKey(key) ? this.english.BuildMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                text = this.korean.BuildMessages.ContainsKey(key) ? this.korean.BuildMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.BuildMessages.ContainsKey(key) ? this.japen.BuildMessages[key] : string.Empty;
                break;
            default:
                text = this.english.BuildMessages.ContainsKey(key) ? this.english.BuildMessages[key] : string.Empty;
                break;
        }

        return text;
    }

    /// <summary>
    /// Gets the text for opening.
    /// </summary>
    /// <returns>The text for opening.</returns>
    /// <param name="key">Key.</param>
    public string GetTextForOpening(string key) 
	{
		// Reads OpeningMessages. The language is read once per call, so a single call never mixes
		// tables.
		if (StringUtils.isBlank(key)) 
			return string.Empty;

		string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.OpeningMessages.ContainsKey(key) ? this.english.OpeningMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                text = this.korean.OpeningMessages.ContainsKey(key) ? this.korean.OpeningMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.OpeningMessages.ContainsKey(key) ? this.japen.OpeningMessages[key] : string.Empty;
                break;
            default:
                text = this.english.OpeningMessages.ContainsKey(key) ? this.english.OpeningMessages[key] : string.Empty;
                break;
        }
        return text;
	}

    /// <summary>
    /// Gets the text for story.
    /// </summary>
    /// <returns>The text for story.</returns>
    /// <param name="key">Key.</param>
    public string GetTextForStory(string key) 
	{
		// Reads StoryMessages. Korean (23) selects the Korean story group, and a key missing there
		// gives an empty string.
		if (StringUtils.isBlank(key)) 
			return string.Empty;

		string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.StoryMessages.ContainsKey(key) ? this.english.StoryMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                text = this.korean.StoryMessages.ContainsKey(key) ? this.korean.StoryMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.StoryMessages.ContainsKey(key) ? this.japen.StoryMessages[key] : string.Empty;
                break;
            default:
                text = this.english.StoryMessages.ContainsKey(key) ? this.english.StoryMessages[key] : string.Empty;
                break;
        }
        return text;
	}

    /// <summary>
    /// Gets the text for dialogue.
    /// </summary>
    /// <returns>The text for dialogue.</returns>
    /// <param name="key">Key.</param>
    public string GetTextForDialogue(string key) 
	{
		// Reads DialogueMessages, with the same blank-key and missing-key results as the other
		// lookups: both give an empty string.
		if (StringUtils.isBlank(key)) 
			return string.Empty;

		string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.DialogueMessages.ContainsKey(key) ? this.english.DialogueMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                text = this.korean.DialogueMessages.ContainsKey(key) ? this.korean.DialogueMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.DialogueMessages.ContainsKey(key) ? this.japen.DialogueMessages[key] : string.Empty;
                break;
            default:
                text = this.english.DialogueMessages.ContainsKey(key) ? this.english.DialogueMessages[key] : string.Empty;
                break;
        }
        return text;
	}

    /// <summary>
    /// Gets the text for panel.
    /// </summary>
    /// <returns>The text for panel.</returns>
    /// <param name="key">Key.</param>
	public string GetTextForPanel(string key)
	{
		// Reads PanelMessages. Spanish, like every language other than the three with tables,
		// reads the English panel group.
		if (StringUtils.isBlank(key)) 
			return string.Empty;

		string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.PanelMessages.ContainsKey(key) ? this.english.PanelMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                text = this.korean.PanelMessages.ContainsKey(key) ? this.korean.PanelMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.PanelMessages.ContainsKey(key) ? this.japen.PanelMessages[key] : string.Empty;
                break;
            default:
                text = this.english.PanelMessages.ContainsKey(key) ? this.english.PanelMessages[key] : string.Empty;
                break;
        }
        return text;
	}

    /// <summary>
    /// Gets the text for battle.
    /// </summary>
    /// <returns>The text for battle.</returns>
    /// <param name="key">Key.</param>
	public string GetTextForBattle(string key)
    {
        // Reads BattleMessages. English (10) and the default branch read the same English battle
        // group.
        if (StringUtils.isBlank(key))
            return string.Empty;

        string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.BattleMessages.ContainsKey(key) ? this.english.BattleMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                text = this.korean.BattleMessages.ContainsKey(key) ? this.korean.BattleMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.BattleMessages.ContainsKey(key) ? this.japen.BattleMessages[key] : string.Empty;
                break;
            default:
                text = this.english.BattleMessages.ContainsKey(key) ? this.english.BattleMessages[key] : string.Empty;
                break;
        }
        return text;
    }

    /// <summary>
    /// Gets the text for item.
    /// </summary>
    /// <returns>The text for item.</returns>
    /// <param name="key">Key.</param>
    public string GetTextForItem(string key)
	{
		// Reads ItemMessages along the shared path: a blank key or a missing key gives an empty
		// string, and languages without a table use English.
		if (StringUtils.isBlank(key)) 
			return string.Empty;

		string text = string.Empty;

        SystemLanguage language = this.GetSystemLanguage();

        string android_language = language.ToString();

        switch ((SystemLanguage)Enum.Parse(typeof(SystemLanguage), android_language))
        {
            case SystemLanguage.English:
                text = this.english.ItemMessages.ContainsKey(key) ? this.english.ItemMessages[key] : string.Empty;
                break;
            case SystemLanguage.Korean:
                text = this.korean.ItemMessages.ContainsKey(key) ? this.korean.ItemMessages[key] : string.Empty;
                break;
            case SystemLanguage.Japanese:
                text = this.japen.ItemMessages.ContainsKey(key) ? this.japen.ItemMessages[key] : string.Empty;
                break;
            default:
                text = this.english.ItemMessages.ContainsKey(key) ? this.english.ItemMessages[key] : string.Empty;
                break;
        }
        return text;
	}
}
