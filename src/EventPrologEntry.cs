/*
 * Holds one prolog line (a speaker name and a sentence) and types it into a UI Text one character
 * per frame. Typing runs as a coroutine on a caller-supplied MonoBehaviour. ToString gives a
 * one-line debug summary.
 */
using System;
using System.Collections;
using MiningVillage;
using UnityEngine;
using UnityEngine.UI;

public class EventPrologEntry
{
    private String category = string.Empty;
    private String type = string.Empty;
    private String trigger = string.Empty;
    private int eventId = 0;
    private int dialogueId = 0;
    private int dialogueNumber = 0;
    private String name = string.Empty;
    private String sentence = string.Empty;

    /// <summary>
    /// Only dialogueId, trigger, name and sentence are set here. Every other field keeps its
    /// initial value.
    /// </summary>
    public EventPrologEntry(int dialogueId, String trigger, String name, String sentence)
    {
        this.dialogueId = dialogueId;
        this.trigger = trigger;
        this.name = name;
        this.sentence = sentence;
    }

    /// <summary>
    /// Unity stops the coroutine if the given component's GameObject is disabled or destroyed. The
    /// sentence typed is the field's value at the moment of this call.
    /// </summary>
    public void StartCoroutineTpyeSentence(MonoBehaviour myMonoBehaviour, Text dialogude)
    {
        myMonoBehaviour.StartCoroutine(TpyeSentence(dialogude, sentence));
    }

    /// <summary>
    /// The parameter hides the sentence field, so this method types any string passed in. One
    /// character appears per frame, so a 10-character sentence finishes after 10 frames.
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

    public string Sentence
    {
        get
        {
            return sentence;
        }
        set
        {
            sentence = value;
        }
    }

    /// <summary>
    /// The summary includes dialogueId, trigger and sentence, but not name.
    /// </summary>
    public override String ToString()
    {
        return " EventDialogueEntry > dialogueId : " + dialogueId + " , trigger : "
                                                    + trigger + " , sentence : "
                                                    + sentence;
    }

}
