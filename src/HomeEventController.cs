/*
 * Turns the event requests of the home scene into their outcome. An opening or story request finds
 * its EventEntry and raises the matching done event with it (a story's one frame later). A worker
 * or sub-market request finds its EventEntry and starts its dialogue; DialogueManager raises the
 * worker or sub-market done event itself when that dialogue ends.
 */
using System.Collections;
using UnityEngine;
using MiningVillage;

public class HomeEventController : MonoBehaviour
{
    public DialogueManager dialogueManager;

    private void Awake()
    {
        EventBus.onRequestEventForOpen += onRequestEventForOpenCallback;
        EventBus.onRequestEventForStory += onRequestEventForStoryCallback;
        EventBus.onRequestEventForOpenWorkerDelegate += onRequestEventForOpenWorkerDelegateCallback;
        EventBus.onRequestEventForOpenSubMarketDelegate += onRequestEventForOpenSubMarketDelegateCallback;
    }

    private void OnDestroy()
    {
        EventBus.onRequestEventForOpen -= onRequestEventForOpenCallback;
        EventBus.onRequestEventForStory -= onRequestEventForStoryCallback;
        EventBus.onRequestEventForOpenWorkerDelegate -= onRequestEventForOpenWorkerDelegateCallback;
        EventBus.onRequestEventForOpenSubMarketDelegate -= onRequestEventForOpenSubMarketDelegateCallback;
    }

    private void onRequestEventForOpenCallback(string trigger, string subTrigger, int level)
    {
        EventEntry eventEntry = PlayerManager.Instance.ListEventEntry.findEventOpenEntryByEventSubTrigger(subTrigger, level);
        AppLogger.getDefault().info("HomeEventController > onRequestEventForOpenCallback > trigger : " + trigger + " , subTrigger : " + subTrigger + " , level : " + level + " , found : " + (eventEntry != null));
        if (eventEntry == null)
        {
            return;
        }

        EventBus.OnRequestEventDoneForOpen(eventEntry);
    }

    private void onRequestEventForStoryCallback(string trigger, string subTrigger, int level)
    {
        EventEntry eventEntry = PlayerManager.Instance.ListEventEntry.findEventStoryEntryByEventSubTrigger(subTrigger, level);
        AppLogger.getDefault().info("HomeEventController > onRequestEventForStoryCallback > trigger : " + trigger + " , subTrigger : " + subTrigger + " , level : " + level + " , found : " + (eventEntry != null));
        if (eventEntry == null)
        {
            return;
        }

        StartCoroutine(CoroutineEventDoneForStory(eventEntry));
    }

    /// <summary>
    /// UnitObjects raises the story request from its pre-story handler, and the caller of that
    /// handler hides the home panel afterwards; the done event waits one frame so that the panel
    /// it shows comes after that hide.
    /// </summary>
    private IEnumerator CoroutineEventDoneForStory(EventEntry eventEntry)
    {
        yield return null;
        EventBus.OnRequestEventDoneForStory(eventEntry);
    }

    private void onRequestEventForOpenWorkerDelegateCallback(string trigger, string subTrigger)
    {
        EventEntry eventEntry = PlayerManager.Instance.ListEventEntry.findEventOpenWorkerEntryBySubTrigger(subTrigger);
        AppLogger.getDefault().info("HomeEventController > onRequestEventForOpenWorkerDelegateCallback > trigger : " + trigger + " , subTrigger : " + subTrigger + " , found : " + (eventEntry != null));
        if (eventEntry == null)
        {
            return;
        }

        dialogueManager.StartDialogueForOpen(eventEntry, EVENT_TRIGGER.WORKER);
    }

    private void onRequestEventForOpenSubMarketDelegateCallback(string trigger, string subTrigger)
    {
        EventEntry eventEntry = PlayerManager.Instance.ListEventEntry.findEventOpenSubMarketEntryBySubTrigger(subTrigger);
        AppLogger.getDefault().info("HomeEventController > onRequestEventForOpenSubMarketDelegateCallback > trigger : " + trigger + " , subTrigger : " + subTrigger + " , found : " + (eventEntry != null));
        if (eventEntry == null)
        {
            return;
        }

        dialogueManager.StartDialogueForOpen(eventEntry, EVENT_TRIGGER.MARKET);
    }
}
