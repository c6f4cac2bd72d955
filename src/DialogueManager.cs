/*
 * Plays two kinds of text sequences on Unity UI: a prolog and a two-speaker dialogue opened by an
 * event. A start method fills a queue, and each click dequeues one line and starts its typing
 * coroutine on this component. For the dialogue, the stored trigger decides which handler
 * processes clicks. When the dialogue queue runs out, the panel's animator is closed and the
 * worker or sub-market found by the event's sub-trigger is published on MiningVillage.EventBus.
 * Each dialogue line also switches the visible name plate to the speaking side and gives it a
 * short scale pop through iTween.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DialogueManager : MonoBehaviour
{

    public GameObject pannelDialogBox;
    public GameObject pannelPrologBox;

    public GameObject ownerProfile;
    public Image ownerProfileImage;
    public GameObject ownerNameBase;
    public Text ownerNameText;

    public GameObject supportingProfile;
    public Image supportingProfileImage;
    public GameObject supportingNameBase;
    public Text supportingNameText;

    public Text prolog;
    public Text dialogue;

    public GameObject dialogueButtonWorker;
    public GameObject dialogueButtonMarket;

    public Animator animator;
    public Animator prologAnimator;

    /// <summary>
    /// These queues hold the lines not yet shown. Each click removes one line, and an empty queue
    /// ends the sequence.
    /// </summary>
    private Queue<EventPrologEntry> sentencesPrologEntries;
    private Queue<EventDialogueEntry> sentencesDialogueEntries;

    private EventEntry eventEntry;

    /// <summary>
    /// Set by StartDialogueForOpen. It decides whether OnClickDisplayNextSentence routes clicks to
    /// the worker handler or the market handler.
    /// </summary>
    private MiningVillage.EVENT_TRIGGER eventTrigger;

    /// <summary>
    /// Name of the bool parameter driving the open and close animation on both animators. It must
    /// match the parameter in the animator controllers.
    /// </summary>
    private const string IS_OPEN = "isOpen";

    private ManPowerEntry manPowerEntry;

    public readonly Vector3 ITWEEN_ANIMATION_SCALE_ZERO = new Vector3(0f, 0f, 0f);
    public readonly Vector3 ITWEEN_ANIMATION_SCALE_ONE = new Vector3(1f, 1f, 1f);
    public readonly Vector3 ITWEEN_ANIMATION_SCALE_UP = new Vector3(1.1f, 1.1f, 1.1f);

    // Use this for initialization
    void Start()
    {

        // The queues are created only here, so StartProlog or StartDialogueForOpen called before
        // Start has run would hit a NullReferenceException on Clear.
        sentencesPrologEntries = new Queue<EventPrologEntry>();
        sentencesDialogueEntries = new Queue<EventDialogueEntry>();

        manPowerEntry = PlayerManager.Instance.ManPowerEntry;
    }

    public void StartProlog(List<EventPrologEntry> eventPrologEntries)
    {
        AppLogger.getDefault().info("DialogManager > StartProlog : " + eventPrologEntries.Count);
        this.pannelPrologBox.SetActive(true);
        this.prologAnimator.SetBool(IS_OPEN, true);
        // Clearing first discards any lines left over from an earlier sequence that was not
        // clicked through to the end.
        sentencesPrologEntries.Clear();
        foreach (EventPrologEntry entry in eventPrologEntries)
        {
            sentencesPrologEntries.Enqueue(entry);
        }

        // The first line is shown immediately. If the list was empty, this call ends the prolog at
        // once.
        OnClickPrologDisplayNextSentence();
    }

    public void OnClickPrologDisplayNextSentence()
    {
        if (sentencesPrologEntries.Count == 0)
        {
            EndPrologDialogue();
            return;
        }

        EventPrologEntry sentencesDialogue = sentencesPrologEntries.Dequeue();
        AppLogger.getDefault().info("DialogManager > sentencesPrologEntries.Count : " + sentencesPrologEntries.Count);
        // Stops the coroutines running on this component, so a click before the previous line
        // finishes typing does not leave two coroutines writing to the same Text.
        StopAllCoroutines();

        sentencesDialogue.StartCoroutineTpyeSentence(this, prolog);

    }

    public void StartDialogueForOpen(EventEntry eventEntry, MiningVillage.EVENT_TRIGGER eventTrigger)
    {
        this.eventEntry = eventEntry;
        this.eventTrigger = eventTrigger;

        string subTrigger = eventEntry.EventSubTrigger;
        List<EventDialogueEntry> eventDialogEntries = eventEntry.EventDialogueEntries;
        AppLogger.getDefault().info("DialogManager > subTrigger : " + subTrigger);
        foreach (EventDialogueEntry entry in eventDialogEntries)
        {
            AppLogger.getDefault().info("HomeEventController > onRequestEventForOpenWorkerDelegateCallback > eventDialogEntry.ToString() : " + entry.ToString());
        }

        sentencesDialogueEntries.Clear();
        foreach (EventDialogueEntry height in eventDialogEntries)
        {
            sentencesDialogueEntries.Enqueue(height);
        }

        this.pannelDialogBox.SetActive(true);
        this.animator.SetBool(IS_OPEN, true);
        // This method always shows the worker button and hides the market button.
        this.dialogueButtonWorker.SetActive(true);
        this.dialogueButtonMarket.SetActive(false);

        OnClickDisplayNextSentence();
    }

    public void OnClickDisplayNextSentence()
    {

        // Trigger values other than WORKER and MARKET match no case, so clicks then have no
        // effect.
        switch (eventTrigger)
        {
            case MiningVillage.EVENT_TRIGGER.WORKER:
                DisplayNextSentenceWorker();
                break;
            case MiningVillage.EVENT_TRIGGER.MARKET:
                DisplayNextSentenceMarket();
                break;
        }
    }
    public void DisplayNextSentenceWorker()
    {
        if (sentencesDialogueEntries.Count == 0)
        {
            EndDialogue();
            // The worker is looked up by the stored event's EventSubTrigger string. The result is
            // then passed to the event bus only after the dialogue animator has been told to
            // close.
            WorkerEntry workerEntry = PlayerManager.Instance.ManPowerEntry.apiFindWorkerByType(eventEntry.EventSubTrigger);
            MiningVillage.EventBus.OnRequestEventDoneForOpenWorkerDelegate(workerEntry);
            return;
        }

        EventDialogueEntry sentencesDialogue = sentencesDialogueEntries.Dequeue();
        AppLogger.getDefault().info("DialogManager > sentencesDialogue : " + sentencesDialogue.ToString());
        StopAllCoroutines();


        DisplayDialogue(sentencesDialogue);
        sentencesDialogue.StartCoroutineTpyeSentence(this, dialogue);

    }

    public void DisplayNextSentenceMarket()
    {
        if (sentencesDialogueEntries.Count == 0)
        {
            EndDialogue();
            // Same end-of-queue sequence as the worker path, but it looks up a sub-market on the
            // player's MarketEntry and raises the sub-market event.
            SubMarketEntry subMarketEntry = PlayerManager.Instance.MarketEntry.apiFindSubMarketByType(eventEntry.EventSubTrigger);
            MiningVillage.EventBus.OnRequestEventDoneForOpenSubMarketDelegate(subMarketEntry);
            return;
        }

        EventDialogueEntry sentencesDialogue = sentencesDialogueEntries.Dequeue();
        AppLogger.getDefault().info("DialogManager > sentencesDialogue : " + sentencesDialogue.ToString());
        StopAllCoroutines();

        DisplayDialogue(sentencesDialogue);
        sentencesDialogue.StartCoroutineTpyeSentence(this, dialogue);

    }

    private void DisplayDialogue(EventDialogueEntry sentencesDialogue)
    {
        // When Owner is true, the line is shown on the owner side; otherwise it is shown on the
        // supporting side.
        bool isOwner = sentencesDialogue.Owner;

        if (isOwner)
        {
            DisplayDialogueOwner(sentencesDialogue);
        }
        else
        {
            DisplayDialogueSupporting(sentencesDialogue);
        }
    }

    private void DisplayDialogueOwner(EventDialogueEntry sentencesDialogue)
    {
        this.ownerNameText.text = sentencesDialogue.Name;
        this.ownerNameBase.SetActive(true);
        // Only the name plates are toggled; both profile objects keep their current visibility.
        this.supportingNameBase.SetActive(false);
        // Resources.Load resolves the path relative to a Resources folder and returns null when
        // nothing matches, which would leave the image without a sprite.
        this.ownerProfileImage.sprite = Resources.Load<Sprite>(sentencesDialogue.ProfileFile);

        StartCoroutine(CoroutineAnimationScaleIncrease(this.ownerNameBase, 0.2f));
        StartCoroutine(CoroutineAnimationScaleIncrease(this.ownerProfile, 0.2f));

    }

    private void DisplayDialogueSupporting(EventDialogueEntry sentencesDialogue)
    {
        this.supportingNameText.text = sentencesDialogue.Name;
        this.supportingNameBase.SetActive(true);
        this.ownerNameBase.SetActive(false);
        this.supportingProfileImage.sprite = Resources.Load<Sprite>(sentencesDialogue.ProfileFile);

        StartCoroutine(CoroutineAnimationScaleIncrease(this.supportingNameBase, 0.2f));
        StartCoroutine(CoroutineAnimationScaleIncrease(this.supportingProfile, 0.2f));
    }

    private void EndPrologDialogue()
    {
        AppLogger.getDefault().info("DialogueManager > EndPrologDialogue : ");
        // The prolog panel object stays active here; only the animator bool is cleared.
        this.prologAnimator.SetBool(IS_OPEN, false);
    }

    private void EndDialogue()
    {
        AppLogger.getDefault().info("DialogueManager > EndDialogue : ");
        this.animator.SetBool(IS_OPEN, false);
    }

    /// <summary>
    /// Produces a pop effect. With duration 0.2, the object jumps to scale 1.1, waits 0.01 seconds,
    /// then shrinks linearly back to 1.0 over 0.2 seconds.
    /// </summary>
    IEnumerator CoroutineAnimationScaleIncrease(GameObject gameObject, float duration)
    {
        gameObject.transform.localScale = ITWEEN_ANIMATION_SCALE_UP;
        // Removes any tween already running on the object, so a pop started for an earlier line
        // does not keep acting on the scale.
        iTween.Stop(gameObject);

        yield return new WaitForSeconds(0.01f);
        iTween.ScaleTo(gameObject, iTween.Hash("scale", ITWEEN_ANIMATION_SCALE_ONE, "easetype", iTween.EaseType.linear, "time", duration));
    }
}
