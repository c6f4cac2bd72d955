/*
 * Turns the event requests of the home scene into their outcome. An opening or story request finds
 * its EventEntry and raises the matching done event with it (a story's one frame later). A worker
 * or sub-market request finds its EventEntry and starts its dialogue; DialogueManager raises the
 * worker or sub-market done event itself when that dialogue ends.
 * It also moves on the opening story that the event props play: a new game (opening flag still 0)
 * starts it with the PLANT pre-open; the MOTHER and ZIRCON pre-opens are followed by their open
 * two seconds later; MOTHER's done event starts BREATH and BREATH's starts ZIRCON. Reaching the
 * good-bye pick level raises its open request, whose done event sends Kiel away.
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
        EventBus.onRequestEventPreForOpen += onRequestEventPreForOpenCallback;
        EventBus.onRequestEventDoneForOpen += onRequestEventDoneForOpenCallback;
        Mine.MineBus.onResponseForUpdateResultOfPick += onResponseForUpdateResultOfPickCallback;
    }

    private void OnDestroy()
    {
        EventBus.onRequestEventForOpen -= onRequestEventForOpenCallback;
        EventBus.onRequestEventForStory -= onRequestEventForStoryCallback;
        EventBus.onRequestEventForOpenWorkerDelegate -= onRequestEventForOpenWorkerDelegateCallback;
        EventBus.onRequestEventForOpenSubMarketDelegate -= onRequestEventForOpenSubMarketDelegateCallback;
        EventBus.onRequestEventPreForOpen -= onRequestEventPreForOpenCallback;
        EventBus.onRequestEventDoneForOpen -= onRequestEventDoneForOpenCallback;
        Mine.MineBus.onResponseForUpdateResultOfPick -= onResponseForUpdateResultOfPickCallback;
    }

    private void Start()
    {
        if (PlayerPrefs.GetInt(PreferenceCache.PREFERENCE_KEY_OPENING, 0) == 0)
        {
            StartCoroutine(CoroutineStartOpening());
        }
    }

    /// <summary>
    /// The plant and the weeds are placed one second after the scene starts; the opening begins after them.
    /// </summary>
    private IEnumerator CoroutineStartOpening()
    {
        yield return new WaitForSeconds(2f);
        EventBus.OnRequestEventPreForOpen(EVENT_TRIGGER.OPEN.ToString(), EVENT_SUB_TRIGGER.PLANT.ToString(),
            ConstantEventOpenCondition.OPEN_PLANT_CONDITION_LEVEL_OF_OPENING);
    }

    private void onRequestEventPreForOpenCallback(string trigger, string subTrigger, int level)
    {
        if (!EVENT_TRIGGER.OPEN.ToString().Equals(trigger))
        {
            return;
        }

        if ((EVENT_SUB_TRIGGER.MOTHER.ToString().Equals(subTrigger) && ConstantEventOpenCondition.OPEN_MOTHER_CONDITION_LEVEL_OF_OPENING == level)
            || (EVENT_SUB_TRIGGER.ZIRCON.ToString().Equals(subTrigger) && ConstantEventOpenCondition.OPEN_ZIRCON_CONDITION_LEVEL_OF_OPENING == level))
        {
            StartCoroutine(CoroutineEventForOpen(subTrigger, level));
        }
    }

    /// <summary>
    /// Kiel flies in (MOTHER) and the plant and weeds go away (ZIRCON) before the step's open request.
    /// </summary>
    private IEnumerator CoroutineEventForOpen(string subTrigger, int level)
    {
        yield return new WaitForSeconds(2f);
        EventBus.OnRequestEventForOpen(EVENT_TRIGGER.OPEN.ToString(), subTrigger, level);
    }

    private void onRequestEventDoneForOpenCallback(EventEntry eventEntry)
    {
        if (!EVENT_TRIGGER.OPEN.ToString().Equals(eventEntry.EventTrigger))
        {
            return;
        }

        if (EVENT_SUB_TRIGGER.MOTHER.ToString().Equals(eventEntry.EventSubTrigger) && ConstantEventOpenCondition.OPEN_MOTHER_CONDITION_LEVEL_OF_OPENING == eventEntry.EventLevel)
        {
            EventBus.OnRequestEventPreForOpen(EVENT_TRIGGER.OPEN.ToString(), EVENT_SUB_TRIGGER.BREATH.ToString(),
                ConstantEventOpenCondition.OPEN_BREATH_CONDITION_LEVEL_OF_OPENING);
        }
        else if (EVENT_SUB_TRIGGER.BREATH.ToString().Equals(eventEntry.EventSubTrigger) && ConstantEventOpenCondition.OPEN_BREATH_CONDITION_LEVEL_OF_OPENING == eventEntry.EventLevel)
        {
            EventBus.OnRequestEventPreForOpen(EVENT_TRIGGER.OPEN.ToString(), EVENT_SUB_TRIGGER.ZIRCON.ToString(),
                ConstantEventOpenCondition.OPEN_ZIRCON_CONDITION_LEVEL_OF_OPENING);
        }
    }

    private void onResponseForUpdateResultOfPickCallback(MineEntry mineEntry)
    {
        if (ConstantEventOpenCondition.OPEN_GOODBUY_CONDITION_LEVEL_OF_OPENING == mineEntry.PickLevel)
        {
            EventBus.OnRequestEventForOpen(EVENT_TRIGGER.OPEN.ToString(), EVENT_SUB_TRIGGER.MINE.ToString(), mineEntry.PickLevel);
        }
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
