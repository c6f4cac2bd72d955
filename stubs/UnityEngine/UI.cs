// Stand-in for the Unity engine: UI components (UnityEngine.UI), the event system, NavMeshAgent, and the
// UnityEngine.Events namespace.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        private string mText = "";
        public Color color = Color.white;

        public string text
        {
            get { return mText; }
            set
            {
                value = value ?? "";
                if (value == mText)
                    return;
                mText = value;
                SetLayoutDirty();
            }
        }

        public virtual void SetLayoutDirty()
        {
        }
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
        public float fillAmount = 1f;
    }

    public class CanvasScaler : MonoBehaviour
    {
        public enum ScaleMode
        {
            ConstantPixelSize,
            ScaleWithScreenSize,
            ConstantPhysicalSize
        }

        public ScaleMode uiScaleMode = ScaleMode.ConstantPixelSize;
        public float scaleFactor = 1f;
    }
}

namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
    }

    public interface ISelectHandler
    {
        void OnSelect(BaseEventData eventData);
    }

    public class EventSystem : MonoBehaviour
    {
        private GameObject mSelected;

        /// <summary>The event system enabled last; null if there is none.</summary>
        public static EventSystem current { get; set; }

        public GameObject currentSelectedGameObject { get { return mSelected; } }

        /// <summary>
        /// Only stores the object, unlike Unity, whose EventSystem also sends deselect and select
        /// events, so ISelectHandler.OnSelect is never called by this stub.
        /// </summary>
        public void SetSelectedGameObject(GameObject selected)
        {
            mSelected = selected;
        }

        private void OnEnable()
        {
            current = this;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngine.AI
{
    /// <summary>Moves its transform straight toward the destination at speed each frame unless stopped.</summary>
    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        /// <summary>
        /// Never read in this stub: EngineUpdate moves at full speed right up to the destination,
        /// unlike Unity's agent, which with autoBraking slows down as it nears the destination.
        /// </summary>
        public bool autoBraking = true;
        public bool isStopped;
        public Vector3 velocity;
        private Vector3 mDestination;
        private bool mHasDestination;

        public bool isPathStale { get { return false; } }

        /// <summary>Distance left to the destination; 0 before any destination.</summary>
        public float remainingDistance
        {
            get { return mHasDestination ? Vector3.Distance(transform.position, mDestination) : 0f; }
        }

        public bool SetDestination(Vector3 target)
        {
            mDestination = target;
            mHasDestination = true;
            return true;
        }

        internal override void EngineUpdate()
        {
            if (!mHasDestination || isStopped)
                return;
            Vector3 offset = mDestination - transform.position;
            float distance = offset.magnitude;
            float step = speed * Time.deltaTime;
            if (distance <= step)
            {
                transform.position = mDestination;
                velocity = Vector3.zero;
            }
            else
            {
                velocity = offset / distance * speed;
                transform.position = transform.position + offset / distance * step;
            }
        }
    }
}
