/*
 * Drives one story character that reacts to open events relayed by static buses, listening from
 * Awake until OnDestroy and answering focus queries with its focus object. A mother pre-open
 * request plays forward flight and the mother open request returns it to idle. A breath pre-open
 * request plays an attack and then raises the breath open request itself. The done notice for the
 * goodbye level lifts the object and destroys it.
 */
using UnityEngine;
using System.Collections;
using MiningVillage;

public class EventKielObject : MonoBehaviour {
	// ** Serialize Field ****************************************************
	// -----------------------------------------------------------------------
	// Animator
	[SerializeField] private Animator mAnimator;
	// ** the focus **
	[SerializeField] private GameObject mFocusObject;

	// ----------------------------------------------------------------------- 
	// Class initialize 
	// ----------------------------------------------------------------------- 

	void Awake() {
		// object bus
		ObjectBus.onObjectCollectFocus += new OnObjectCollectFocusDelegate(OnObjectCollectFocusCallBack);
		// event bus
		EventBus.onRequestEventPreForOpen += 
			new OnRequestEventPreForOpenDelegate(EventBus_OnRequestEventPreForOpen);
		EventBus.onRequestEventForOpen += new OnRequestEventForOpenDelegate(EventBus_OnRequestEventForOpen);
		EventBus.onRequestEventDoneForOpen += new OnRequestEventDoneForOpenDelegate(EventBus_OnRequestEventDoneForOpen);
	}

	/// <summary>
	/// Each subscription made in Awake is removed here; delegate removal matches by target and
	/// method, so the new delegate instances still detach the handlers added earlier, and the
	/// static buses stop referencing this destroyed object.
	/// </summary>
	void OnDestroy() {
		// object bus
		ObjectBus.onObjectCollectFocus -= new OnObjectCollectFocusDelegate(OnObjectCollectFocusCallBack);
		// event bus
		EventBus.onRequestEventPreForOpen -= 
			new OnRequestEventPreForOpenDelegate(EventBus_OnRequestEventPreForOpen);
		EventBus.onRequestEventForOpen -= new OnRequestEventForOpenDelegate(EventBus_OnRequestEventForOpen);
		EventBus.onRequestEventDoneForOpen -= new OnRequestEventDoneForOpenDelegate(EventBus_OnRequestEventDoneForOpen);
	}

	void Start() {
		// The object starts in the idle flight clip, and the speed is applied right after at 0.5.
		UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.FLY_IDLE);
		// animation speed
		UnityUtils.ApplyAnimationSpeed(mAnimator, 0.5f);
	}

	// ----------------------------------------------------------------------- 
	// Method:private 
	// ----------------------------------------------------------------------- 
	// [object bus, get focus object with type]
	private void OnObjectCollectFocusCallBack(EventFocusEntry entry) {
		// Focus is collected by passing one entry to every listener, and a listener that matches
		// fills in its transform.
		if(entry == null) {
			return;
		}

		if(null == mFocusObject) {
			return;
		}

		// Only an entry asking for EVENT_KIEL with subtype 0 is filled in, so entries meant for
		// other focus types are left untouched.
		if(FOCUS_TYPE.EVENT_KIEL == entry.FocusType && 0 == entry.FocusSubType) {
			entry.FocusTransform = mFocusObject.transform;
		}
	}

	private void EventBus_OnRequestEventPreForOpen(string trigger, string subTrigger, int level) {
		if(StringUtils.isBlank(trigger)) {
			return;
		}
		if(StringUtils.isBlank(subTrigger)) {
			return;
		}

		// ** mother **
		if(string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger)) {
			// Both the sub trigger and the exact opening level must match, so a MOTHER request at
			// any other level is ignored.
			if((string.Equals(EVENT_SUB_TRIGGER.MOTHER.ToString(), subTrigger)) && 
				(ConstantEventOpenCondition.OPEN_MOTHER_CONDITION_LEVEL_OF_OPENING == level)) {
				StartCoroutine(CoroutineEventPreForOpenOfMother());
			}
		}

		// ** breath **
		if(string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger)) {
			if((string.Equals(EVENT_SUB_TRIGGER.BREATH.ToString(), subTrigger)) && 
				(ConstantEventOpenCondition.OPEN_BREATH_CONDITION_LEVEL_OF_OPENING == level)) {
				StartCoroutine(CoroutineEventPreForOpenOfBreath());
			}
		}
	}

	private void EventBus_OnRequestEventForOpen(string trigger, string subTrigger, int level) {
		if(StringUtils.isBlank(trigger)) {
			return;
		}

		if(StringUtils.isBlank(subTrigger)) {
			return;
		}

		// ** mother **
		if(string.Equals(EVENT_TRIGGER.OPEN.ToString(), trigger)) {
			// Only MOTHER is handled here, so the BREATH open request raised by
			// CoroutineEventPreForOpenOfBreath passes through this handler without effect.
			if((string.Equals(EVENT_SUB_TRIGGER.MOTHER.ToString(), subTrigger)) && 
				(ConstantEventOpenCondition.OPEN_MOTHER_CONDITION_LEVEL_OF_OPENING == level)) {
				EventForOpenOfMother();
			}
		}
	}

	private void EventBus_OnRequestEventDoneForOpen(EventEntry eventEntry) {
		if(null == eventEntry) {
			return;
		}

		// Only the sub trigger is checked for blank; a blank trigger just fails the OPEN
		// comparison below.
		if(StringUtils.isBlank(eventEntry.EventSubTrigger)) {
			return;
		}

		// ** kiel **
		if(string.Equals(EVENT_TRIGGER.OPEN.ToString(), eventEntry.EventTrigger)) {
			// ** good buy **
			if(string.Equals(EVENT_SUB_TRIGGER.MINE.ToString(), eventEntry.EventSubTrigger) && 
				(ConstantEventOpenCondition.OPEN_GOODBUY_CONDITION_LEVEL_OF_OPENING == eventEntry.EventLevel)) {
				StartCoroutine(CoroutineEventDoneForOpenOfGoodBuy());
			}
		}
	}

	// -------------------------------------------------------------------
	// Private function
	// -------------------------------------------------------------------
	// :::::::::::::::::::::::::::::::::::::::::::::::::::
	// PreForOpen
	// :::::::::::::::::::::::::::::::::::::::::::::::::::
	private IEnumerator CoroutineEventPreForOpenOfMother() {
		// The clip switches 0.1 seconds later, on a later frame rather than inside the bus call.
		yield return new WaitForSeconds(0.1f);
		UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.FLY_FOWARD);
	}

	// :::::::::::::::::::::::::::::::::::::::::::::::::::
	// ForOpen
	// :::::::::::::::::::::::::::::::::::::::::::::::::::
	private void EventForOpenOfMother() {
		UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.FLY_IDLE);
	}

	private IEnumerator CoroutineEventPreForOpenOfBreath() {
		UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.ATTACK);
		// time of delay
		yield return new WaitForSeconds(2.0f);
		// After the two-second attack, focus moves to the plant and then the breath open request
		// goes out, so the open step follows this animation rather than the pre-open request.
		ObjectManager.Instance.ListEventFocusEntry.FocusingEntry(FOCUS_TYPE.EVENT_PLANT, 0);
		EventBus.OnRequestEventForOpen(EVENT_TRIGGER.OPEN.ToString(), 
			EVENT_SUB_TRIGGER.BREATH.ToString(), 
			ConstantEventOpenCondition.OPEN_BREATH_CONDITION_LEVEL_OF_OPENING);
		UnityUtils.ApplyAnimation(mAnimator, ConstantUnitObjectAnimation.FLY_IDLE);
	}

	// :::::::::::::::::::::::::::::::::::::::::::::::::::
	// DoneForOpen
	// :::::::::::::::::::::::::::::::::::::::::::::::::::
	private IEnumerator CoroutineEventDoneForOpenOfGoodBuy() {
		yield return new WaitForSeconds(1.0f);
		// After a one-second pause the object moves toward Vector3(0, 10, 0) over 3 seconds; the
		// completion method is named only by this string, so renaming it breaks the link.
		StartCoroutine(UnityUtils.CoroutineItweenMoveIncludeComplete(gameObject, 
			new Vector3(0, 10, 0), gameObject, 
			"CompleteEventDoneForOpenOfGoodBuy", 
			3.0f));
	}

	/// <summary>
	/// Destroying the object runs OnDestroy, which detaches it from both buses.
	/// </summary>
	private void CompleteEventDoneForOpenOfGoodBuy() {
		Destroy(gameObject);
	}

	private void Eyes() {
	}

	private void PlaySound() {
	}
}
