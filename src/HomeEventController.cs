/*
 * Turns the event requests of the home scene into their outcome. An opening or story request finds
 * its EventEntry and raises the matching done event with it. A worker or sub-market request finds
 * its EventEntry and starts its dialogue; DialogueManager raises the worker or sub-market done event
 * itself when that dialogue ends.
 */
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
