/*
 * Holds one spoken line of an event conversation (speaker name, profile file, owner flag and text)
 * and can type that text into a Unity UI Text one character per frame. Typing runs as a coroutine,
 * so it has to be started on a MonoBehaviour supplied by the caller.
 */
using System;
using System.Collections;
using MiningVillage;
using UnityEngine;
using UnityEngine.UI;

public class EventDialogueEntry
{
    /// <summary>
    /// dialogueId and trigger have no properties; only the constructor sets them and only ToString
    /// reads them.
    /// </summary>
    private int dialogueId = 0;
    private String trigger = string.Empty;
    private bool owner = false;
    private String name = string.Empty;
    private String profileFile = string.Empty;
    private String dialogue = string.Empty;

    public EventDialogueEntry(int dialogueId, String subTrigger, bool owner, String name, String profileFile, String dialogue)
    {
        this.dialogueId = dialogueId;
        this.trigger = subTrigger;
        this.owner = owner;
        this.name = name;
        this.profileFile = profileFile;
        this.dialogue = dialogue;
    }

    /// <summary>
    /// The coroutine is tied to the given component, and Unity stops it if that component's
    /// GameObject is disabled or destroyed. The text typed is the dialogue value at the moment of
    /// this call.
    /// </summary>
    public void StartCoroutineTpyeSentence(MonoBehaviour myMonoBehaviour, Text dialogude)
    {
        myMonoBehaviour.StartCoroutine(TpyeSentence(dialogude, dialogue));
    }

    /// <summary>
    /// Clears the Text and then appends one character per frame. For example, "Hello" shows "H" at
    /// once and the full word four frames later. A null sentence throws at ToCharArray.
    /// </summary>
    public IEnumerator TpyeSentence(Text dialogue, string sentence)
    {
        dialogue.text = string.Empty;
        foreach (char letter in sentence.ToCharArray())
        {

            dialogue.text += letter;
            yield return null;
        }
    }

    public bool Owner
    {
        get
        {
            return owner;
        }
        set
        {
            owner = value;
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

    public string ProfileFile
    {
        get
        {
            return profileFile;
        }
        set
        {
            profileFile = value;
        }
    }

    public string Dialogue
    {
        get
        {
            return dialogue;
        }
        set
        {
            dialogue = value;
        }
    }


    /// <summary>
    /// The owner flag is not part of this summary.
    /// </summary>
    public override String ToString()
    {
        return " EventDialogueEntry > dialogueId : " + dialogueId + " , trigger : "
                                                    + trigger + " , dialogue : "
                                                    + dialogue + " , Name : "
                                                    + Name + " , ProfileFile : "
                                                    + ProfileFile;
    }

}
