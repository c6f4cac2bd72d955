/*
 * Holds one assistant's data: id, name, profile, type, level, cost, effect and whether it is
 * opened. The constructor stores the given values and derives group from assistantType through
 * getGroupOfAssistant. It sets description from one common LanguageManager text, so every entry
 * gets the same description whatever its type.
 */
using System;

using UnityEngine;

using MiningVillage;

public class AssistantEntry
{
    // Id
    public int id;

    // Name
    public string name = string.Empty;
 
    // Profile
    public string profile = string.Empty;

    // Group
    public string group = string.Empty;

    // Type
    public string assistantType = string.Empty;

    // Level
    public int level = 1;

    // Cost
	public float cost;

    // Effect
    public float effect;

    // HasOpened
	public bool hasOpend;

    // Desc
    public string description = string.Empty;

    // -------------------------------------------------------------------
	// Functions
	// -------------------------------------------------------------------
    public AssistantEntry(
        int id,
        string name,
        string profile,
        string assistantType,
        int level,

        float cost,
        float effect,
	    bool hasOpend
    ){
        this.id = id;
        this.name = name;
        this.profile = profile;
        this.assistantType = assistantType;
        this.level = level;

        this.cost = cost;
        this.effect = effect;
        this.hasOpend = hasOpend;

        // group has to be derived after assistantType is stored, because getGroupOfAssistant reads
        // that field; a null assistantType makes Contains throw here.
        this.group = getGroupOfAssistant();

        this.description = 
            LanguageManager.getDefault().GetTextForCommon(LanguageBase.KEY_LANGUAGE_ASSISTANT_DESCRIPTION);
    }

    public void loadCacheData(){
    }

    // -------------------------------------------------------------------
	// Interfaces
	// -------------------------------------------------------------------
    public string getGroupOfAssistant(){
        // Returns the first group name found inside assistantType, testing SHABBY, COMMON,
        // IMPROVED, ENHANCED and CUTTING_EDGE in that order, so a type containing both SHABBY and
        // COMMON gets SHABBY. A type matching none of them gives null.
        string _group = null;
        if(this.assistantType.Contains(ConstantGroupOfAssistant.SHABBY)){
            _group = ConstantGroupOfAssistant.SHABBY;
        }else if(this.assistantType.Contains(ConstantGroupOfAssistant.COMMON)){
            _group = ConstantGroupOfAssistant.COMMON;
        }else if(this.assistantType.Contains(ConstantGroupOfAssistant.IMPROVED)){
            _group = ConstantGroupOfAssistant.IMPROVED;
        }else if(this.assistantType.Contains(ConstantGroupOfAssistant.ENHANCED)){
            _group = ConstantGroupOfAssistant.ENHANCED;
        }else if(this.assistantType.Contains(ConstantGroupOfAssistant.CUTTING_EDGE)){
            _group = ConstantGroupOfAssistant.CUTTING_EDGE;
        }
        return _group;
    }

    // -------------------------------------------------------------------
    public int Id
    {
        // These properties wrap the public fields with no checks; effect and group have no
        // property and are reached only through their fields.
        get { return this.id; }
		set { this.id = value; }
    }

    // -------------------------------------------------------------------
    public string AssistantType
    {
        get { return this.assistantType; }
		set { this.assistantType = value; }
    }

    // -------------------------------------------------------------------
    public int Level
    {
        get { return this.level; }
		set { this.level = value; }
    }

    // -------------------------------------------------------------------
    public string Name
    {
        get { return this.name; }
		set { this.name = value; }
    }

    // -------------------------------------------------------------------
    public string Profile
    {
        get { return this.profile; }
		set { this.profile = value; }
    }

    // -------------------------------------------------------------------
    public float Cost
    {
        get { return this.cost; }
		set { this.cost = value; }
    }

    // -------------------------------------------------------------------
    public bool HasOpend
    {
        get { return this.hasOpend; }
		set { this.hasOpend = value; }
    }

    // -------------------------------------------------------------------
    public string Description
    {
        get { return this.description; }
		set { this.description = value; }
    }

    public override string ToString()
    {
        // The text covers id, name, cost, effect, profile and description, but not type, level,
        // group or hasOpend.
        return "AssistantEntry > id : " + id + " , name : " + name + " , cost : " + cost
            + " , effect : " + effect
            + " , profile : " + profile + " , Description : " + Description;
    }
}
