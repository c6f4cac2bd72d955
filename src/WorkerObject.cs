using UnityEngine;
using UnityEngine.AI;
using System.Collections;
using System.Collections.Generic;

using RewardItem;
using Worker;

using MiningVillage;

[RequireComponent(typeof(UnityEngine.AI.NavMeshAgent))]
[RequireComponent(typeof(AudioSource))]

public class WorkerObject : MonoBehaviour
{
    // NavMeshAgent 가 연속적으로 목적지에 도착했다고 생각되는 거리
    // 계산의 오차에 의해 목적지에 도착 했다고 판단되지 않을 경우 때문에
    // 임의로 간주 설정 할 수 있도록 함
    // 일단 문제가 생기면 해당 변수에 초기값을 수정하고 베스트 값을 찾음
    private static readonly float WORKER_ACCESS_DESTINATION_AT_ORE = 2.0f;

    //---------------------------------------
    // 동작멈춤
    private readonly float MOVE_VELOCITY_STOP = 1f;
    // waypoint 이동
    private readonly float MOVE_VELOCITY_WAYPOINT = 3f;
    //---------------------------------------
    
    // 이동 스피드 최소 값
    private readonly float MOVE_SPEED_MIN = 1.0f;
    // 이동 스피드 최대 값
    private readonly float MOVE_SPEED_MAX = 10.0f;

    // 맨파워 장착도구 채굴 스피드 최소 값 
    private readonly float MINING_SPEED_MIN = 0.5f;
    // 맨파워 장착도구 채굴 스피드 최대 값 
    private readonly float MINING_SPEED_MAX = 5.0f;

    // 채굴을 위해 타격하는 횟수
    private readonly int MINING_COUNT_MAX = 10;

    // 포커스될때 각도 조정
    private readonly Vector3 OBJECT_FOCUS_ANGLE = new Vector3(0, 0, 0);

    private string mContentType;
    private NavMeshAgent mNavMeshAgent;
    [SerializeField]
    private Animator mAnimator;
    [SerializeField]
    private Renderer mRender;
    [SerializeField]
    private AudioSource mAudioSource;
    [SerializeField]
    private WorkerObjectRoot mWorkerObjectRoot;
    private bool mIsMiningComplete;
    // 채굴 애니메이션 중인지 판단
    private bool mIsMining;
    // 아이템 수집 중인지 판단
    private bool mIsCollect;
    // 용병의 이동 속도
    private float mMoveSpeed;
    // 용병 광질 속도
    private float mMiningSpeed;

    [SerializeField]
    private GameObject mObjectFocus;

    public GameObject mWeaponSlot;
    // 무기
    private GameObject mWeaponObject;
    // 장비
    public GameObject mExtraSlot;
    // 아이템백
    public GameObject mBacketSlot;
    // 아이템백 내부 채굴 석
    public GameObject mBacketStoneSlot;

    private PlayerManager mPlayerManager;
    private ManPowerEntry mManPowerEntry;
    private WareHouseEntry mWareHouseEntry;
    private MarketEntry mMarketEntry;

    private WorkerEntry mWorkerEntry;

    #region property

    public string ContentType
    {
        set
        {
            mContentType = value;
        }
        get
        {
            return mContentType;
        }
    }

    public bool IsMiningComplete
    {
        set
        {
            mIsMiningComplete = value;
        }
        get
        {
            return mIsMiningComplete;
        }
    }

    // 채굴 애니메이션 중인지 판단
    public bool IsMining
    {
        set
        {
            mIsMining = value;
        }
        get
        {
            return mIsMining;
        }
    }

    // 아이템 수집 중인지 판단
    public bool IsCollect
    {
        set
        {
            mIsCollect = value;
        }
        get
        {
            return mIsCollect;
        }
    }

    public float MoveSpeed
    {
        set
        {
            mMoveSpeed = value;
        }
        get
        {
            return mMoveSpeed;
        }
    }

    public float MiningSpeed
    {
        set
        {
            mMiningSpeed = value;
        }
        get
        {
            return mMiningSpeed;
        }
    }

    public Vector3 ObjectFocusAngle
    {
        set
        {
            if (null != mObjectFocus)
                mObjectFocus.transform.eulerAngles = value;
        }
        get
        {
            if (null != mObjectFocus)
                return mObjectFocus.transform.eulerAngles;

            return Vector3.zero;
        }
    }

    public bool WeaponSlotActive
    {
        set
        {
            if (null != mWeaponSlot)
                mWeaponSlot.SetActive(value);
        }
        get
        {
            if (null != mWeaponSlot)
                return mWeaponSlot.activeSelf;

            return false;
        }
    }

    public bool ExtraSlotActive
    {
        set
        {
            if (null != mExtraSlot)
                mExtraSlot.SetActive(value);
        }
        get
        {
            if (null != mExtraSlot)
                return mExtraSlot.activeSelf;

            return false;
        }
    }

    public bool BacketSlotActive
    {
        set
        {
            if (null != mBacketSlot)
                mBacketSlot.SetActive(value);
        }
        get
        {
            if (null != mBacketSlot)
                return mBacketSlot.activeSelf;

            return false;
        }
    }

    public bool BacketStoneSlotActive
    {
        set
        {
            if (null != mBacketStoneSlot)
                mBacketStoneSlot.SetActive(value);
        }
        get
        {
            if (null != mBacketStoneSlot)
                return mBacketStoneSlot.activeSelf;

            return false;
        }
    }

    #endregion

    #region on callback

    /// <summary>
    /// 포커싱 callback
    /// </summary>
    /// <param name="entry"></param>
        private void OnObjectCollectFocusCallback(EventFocusEntry entry)
    {
        if (null == entry)
            return;

        WorkerEntry workerEntry = GetWorkerEntry();
        if (null == workerEntry)
            return;

        if (entry.FocusType == FOCUS_TYPE.WORKER && workerEntry.Id == entry.FocusSubType)
        {
            entry.FocusTransform = mObjectFocus.transform;
        }
    }

    /// <summary>
    /// response bosster to worker callback
    /// </summary>
    /// <param name="endable"></param>
    /// <param name="time"></param>
    /// <param name="duration"></param>
    private void OnResponseBoosterWorkerCallBack(bool endable, float time, float duration)
    {
        ApplyMoveSpeed();
    }

    /// <summary>
    /// CallBack of updateing result at tool
    /// </summary>
    /// <param name="workerEntry"></param>
    private void WorkerBus_OnResponseForUpdateResultOfWorkerAtTool(WorkerEntry workerEntry)
    {
        if (null == workerEntry)
            return;

        if (ContentType != workerEntry.WorkerType)
            return;

        // 적용된 pickaxe 만으로 교체한다
        MakePickax(mWorkerEntry);
    }

    #endregion

    #region unity function

    void Awake()
    {
        ObjectBus.onObjectCollectFocus += OnObjectCollectFocusCallback;
        RewardItemBus.onResponseBoosterWorker += OnResponseBoosterWorkerCallBack;
        WorkerBus.onResponseForUpdateResultOfWorkerAtTool += WorkerBus_OnResponseForUpdateResultOfWorkerAtTool;

        mAudioSource = gameObject.GetComponent<AudioSource>();
    }

    void OnDestroy()
    {
        ObjectBus.onObjectCollectFocus -= OnObjectCollectFocusCallback;
        RewardItemBus.onResponseBoosterWorker -= OnResponseBoosterWorkerCallBack;
        WorkerBus.onResponseForUpdateResultOfWorkerAtTool -= WorkerBus_OnResponseForUpdateResultOfWorkerAtTool;
    }

    void Start()
    {
        mWorkerEntry = GetWorkerEntry();

        MakeMaterial(mWorkerEntry);
        MakePickax(mWorkerEntry);
        MakeExtra(mWorkerEntry);
        MakeBacket(mWorkerEntry);

        //----------------------------------------
        // NON-STATIC, HOME ONLY!!!!
        // WAYPOINT 생성: Worker가 아이템을 얻으러 갈때 이동시킬 WayPoint를 만들어둔다
        //    worker번호에 따라 waypoint가 정해짐
        // worker 번호 1 의 pt0:WAY_LEFT, pt1:WAY_RIGHT pt2:ORE 경유
        // worker 번호 2 의 pt0:WAY_RIGHT, pt1:WAY_LEFT pt2:ORE 경유
        MakeWorkWayPoint();

        //----------------------------------------
        // NON-STATIC,  HOME ONLY!!!!
        // NavMeshAgent 속성 초기화
        InitNavMeshAgent();
        // waypoint로 갈 때의 NavMeshAgent 꼭지점 정리
        WayPointNavMeshAgent();

        //----------------------------------------
        // NON-STATIC,  HOME ONLY!!!!
        // 움직임 스피드 변경
        ApplyMoveSpeed();

        //----------------------------------------
        // NON-STATIC,  HOME ONLY!!!!
        // 용병 애니메이션을 변경한다
        ApplyAnimation("run-01");

        //----------------------------------------
        StartCoroutine(CoroutineNav());

        //---------------------------------------
        // SOUND
        // 용병이 출력될때 소리를 1회 출력
        SoundBus.OnPlaySoundIncludeAudioSource(HOME_SOUND_TYPE.WORKER_CREATE, mAudioSource);
    }

    /// <summary>
    /// 유닛, 장비 재료, 바닥재료들을 플레이어 정보로부터 찾은 후 갱신해준다
    /// </summary>
    /// <returns> 유닛(adventure)에 대한 정보 </returns>
    private WorkerEntry GetWorkerEntry()
    {
        // check null
        if (null == mPlayerManager)
        {
            mPlayerManager = PlayerManager.Instance;

            if (null == mPlayerManager)
                return null;
        }
        if (null == mWareHouseEntry)
        {
            mWareHouseEntry = mPlayerManager.WareHouseEntry;

            if (null == mWareHouseEntry)
                return null;
        }
        if (null == mMarketEntry)
        {
            mMarketEntry = mPlayerManager.MarketEntry;

            if (null == mMarketEntry)
                return null;
        }
        if (null == mManPowerEntry)
        {
            mManPowerEntry = mPlayerManager.ManPowerEntry;

            if (null == mManPowerEntry)
                return null;
        }
        if (null == mManPowerEntry.ListWorkerEntry)
            return null;

        if (null == mWorkerEntry)
        {
            mWorkerEntry = mManPowerEntry.ListWorkerEntry.findWorkerByType(ContentType);
        }

        return mWorkerEntry;
    }

    /// <summary>
    /// 작업자의 스피드 반환(곱해진 결과)
    /// </summary>
    /// <returns></returns>
    private float GetWorkerMoveSpeed()
    {
        WorkerEntry entry = GetWorkerEntry();
        MoveSpeed = MathUtils.RvsFloat( entry.apiGetSpeedAndBoostAndItemEffect() , MOVE_SPEED_MIN , MOVE_SPEED_MAX );

        return MoveSpeed;
    }

    /// <summary>
    /// 작업자의 채굴속도 반환
    /// </summary>
    /// <returns></returns>
    private float GetWorkerMiningSpeed()
    {
        WorkerEntry entry = GetWorkerEntry();
        MiningSpeed = MathUtils.RvsFloat( entry.apiGetDurationAndBoostAndItemEffect(), MINING_SPEED_MIN , MINING_SPEED_MAX );

        return MiningSpeed;
    }

    /// <summary>
    /// 객체의 NavMeshAgent 객체 속성 초기화
    /// </summary>
    private void InitNavMeshAgent() 
    {
        mNavMeshAgent = gameObject.GetComponent<NavMeshAgent>();
        if (null == mNavMeshAgent)
        {
            AppLogger.getDefault().error("WorkerObject InitNavMeshAgent null NavMeshAgent");
            return;
        }

        mNavMeshAgent.autoBraking = true;


    }

    /// <summary>
    /// 움직임 스피드 적용
    /// </summary>
    private void ApplyMoveSpeed()
    {
        if (null == mNavMeshAgent)
            return;

        mNavMeshAgent.speed = GetWorkerMoveSpeed();
    }

    /// <summary>
    /// 애니메이션을 변경
    /// </summary>
    /// <param name="anim"></param>
    private void ApplyAnimation(string anim)
    {
        if (null == mAnimator)
            return;

        mAnimator.Play(anim);
    }

    /// <summary>
    /// WayPoint 생성
    /// </summary>
    private void MakeWorkWayPoint()
    {
        mWorkerEntry = GetWorkerEntry();
        if (null == mWorkerEntry)
            return;

        //FocusObjectEntries 로부터 Vector3들을 라운딩해서 ArrayList에 추가하고 Object의 WayPointEntry에 넣어줌
        ObjectManager objManager = ObjectManager.Instance;

        FOCUS_TYPE ty = DecisionFocusType(mWorkerEntry.Group);

        //mWorkerEntry.Group에 해당하는 waypoint를 구함
        for(int i = 0; i < WorkerWays.WORKER_WAY_POINT_COUNT; ++i)
        {
            EventFocusEntry entry = objManager.ListEventFocusEntry.FindEntry(ty, i);
            if( null != entry )
            {
                Vector3 vec = entry.FocusTransform.position;
                float[] point = MathUtils.TransVector3ToPoint(vec);
                mWorkerEntry.wayPointEntry.checkAddData(point);
            }
        }

        //mWorkerEntry.Group에 해당하는 EventFocusEntry를 찾음
        EventFocusEntry focusEty = objManager.ListEventFocusEntry.FindEntry(FOCUS_TYPE.ORE, mWorkerEntry.Group);
        if (null != focusEty)
        {
            Vector3 vec = focusEty.FocusTransform.position;
            float[] point = MathUtils.TransVector3ToPoint(vec);
            mWorkerEntry.wayPointEntry.checkAddData(point);
        }

        ObjectBus.OnOreSetActive(mWorkerEntry.Group, true);
    }

    /// <summary>
    /// oreNum 에 따라 FOCUS_TYPE 을 결정한다(홀수, 짝수)
    /// </summary>
    /// <param name="oreNum"></param>
    /// <returns></returns>
    FOCUS_TYPE DecisionFocusType(int oreNum)
    {
        int divideNum = 2;

        int moduleNum = oreNum % divideNum;
        FOCUS_TYPE type = FOCUS_TYPE.WAY_LEFT;
        if (moduleNum == 1)
            type = FOCUS_TYPE.WAY_LEFT;
        else if (moduleNum == 0)
            type = FOCUS_TYPE.WAY_RIGHT;

        return type;
    }

    /// <summary>
    /// 재질을 변경한다
    /// </summary>
    /// <param name="entry"></param>
    private void MakeMaterial(WorkerEntry entry)
    {
        if (null == entry)
            return;

        string pro = MiningVillage.ConstantPrefab.WORKER_MATERIAL_PATH + entry.Profile;
        mRender.material = Instantiate(Resources.Load<Material>(pro));
    }

    /// <summary>
    /// 곡괭이를 생성한다
    /// </summary>
    /// <param name="entry"></param>
    private void MakePickax(WorkerEntry entry)
    {
        if (null == entry)
            return;

        PickaxeEntry pickaxEty = PlayerManager.Instance.PickaxeEntry;
        AssistantEntry assiData = pickaxEty.apiGetAssistantEntryByLevel(entry.ToolLevel);

        string path = MiningVillage.ConstantPrefab.PICKAXE_PATH + assiData.Profile;
        AppLogger.getDefault().info("MakePickax > prefabPath : " + path);

        if (StringUtils.isBlank(path))
            return;

        //이전 객체를 사라지게 한다
        if (null != mWeaponObject)
        {
            Destroy(mWeaponObject);
        }

        mWeaponObject = Instantiate((GameObject)Resources.Load(path));
        if (null == mWeaponObject)
        {
            AppLogger.getDefault().error("WorkerObject CreateObject failed create prefab");
            return;
        }

        mWeaponObject.transform.parent = mWeaponSlot.transform;
        mWeaponObject.transform.localPosition = new Vector3(0, 0, 0);
        mWeaponObject.transform.localEulerAngles = new Vector3(180, 0, 0);
        mWeaponObject.transform.localScale = new Vector3(3, 3, 3);
    }

    /// <summary>
    /// 장비
    /// </summary>
    /// <param name="entry"></param>
    private void MakeExtra(WorkerEntry entry)
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        ItemEntry itemEntry = playerEntry.apiFindPlayerItemByType(ITEM_TYPE.ITEM_NAME_EXTRA_TOOL.ToString());

        if (null == entry)
        {
            AppLogger.getDefault().error("WorkerObject MakeExtra null item entry");
            return;
        }

        if( itemEntry.Level > 0 )
        {
            ExtraSlotActive = true;
        }
        else
        {
            ExtraSlotActive = false;
        }

    }

    /// <summary>
    /// 아이템백
    /// </summary>
    /// <param name="entry"></param>
    private void MakeBacket(WorkerEntry entry)
    {
        PlayerEntry playerEntry = PlayerManager.Instance.findPlayerEntry();
        ItemEntry itemEntry = playerEntry.apiFindPlayerItemByType(ITEM_TYPE.ITEM_NAME_BACKET.ToString());

        if (null == entry)
        {
            AppLogger.getDefault().error("WorkerObject MakeHat null item entry");
            return;
        }

        if (itemEntry.Level > 0)
        {
            BacketSlotActive = true;
        }
        else
        {
            BacketSlotActive = false;
        }
    }

    void FixedUpdate()
    {
        ObjectFocusAngle = OBJECT_FOCUS_ANGLE;
    }
    #endregion

    /// <summary>
    /// NavMeshAgent checking 코루틴
    /// </summary>
    /// <returns></returns>
    IEnumerator CoroutineNav()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.1f);
            WayPointNavMeshAgent();
        }
    }

    /// <summary>
    /// UnityEngine.AI 객체의 꼭지점을 이동한다
    /// </summary>
    private void WayPointNavMeshAgent()
    {
        if (null == mNavMeshAgent)
            return;
        if (mNavMeshAgent.isPathStale)
            return;
        if (WORKER_ACCESS_DESTINATION_AT_ORE < mNavMeshAgent.remainingDistance)
            return;
        if (IsMining)
            return;
        if (IsCollect)
            return;

        ProcessMeshAction();
    }

    /// <summary>
    /// NavMeshAgent 객체에 다음 waypoint를 설정한다
    /// waypoint가 비어 있는지, 가득 찻는지 분석하여 적절한 액션을 취한다
    /// </summary>
    private void ProcessMeshAction()
    {
        mWorkerEntry = GetWorkerEntry();
        if (null == mWorkerEntry)
            return;

        if (IsMiningComplete)
        {
            if (mWorkerEntry.apiCheckWayPointEmpty())
            {
                // wayPoint 가 비었다
                // 집를 수집한다
                StartCoroutine(CoroutineCollect());
            }
            else
            {
                // 가야할 최상위 액셋 재정립 
                mNavMeshAgent.SetDestination(MathUtils.TransPointToVector3(mWorkerEntry.apiGetPreviousWayPoint()));
                mNavMeshAgent.velocity = mNavMeshAgent.velocity.normalized * MOVE_VELOCITY_WAYPOINT;
            }
        }
        else
        {
            if (mWorkerEntry.apiCheckWayPointFull())
            {
                // wayPoint 가 모두 채워졌다
                //채굴 애니메이션
                StartCoroutine(CoroutineWork());
            }
            else
            {
                mNavMeshAgent.SetDestination(MathUtils.TransPointToVector3(mWorkerEntry.apiGetNextWayPoint()));
                mNavMeshAgent.velocity = mNavMeshAgent.velocity.normalized * MOVE_VELOCITY_WAYPOINT;
            }
        }

    }
    
    /// <summary>
    /// 작업을 수행한다
    /// </summary>
    /// <returns></returns>
    private IEnumerator CoroutineWork()
    {
        IsMining = true;
        mNavMeshAgent.isStopped = true;
        mNavMeshAgent.velocity = mNavMeshAgent.velocity.normalized * MOVE_VELOCITY_STOP;

        mAnimator.speed = GetWorkerMiningSpeed();

        WeaponSlotActive = true;
        BacketStoneSlotActive = true;
        ApplyAnimation(ConstantWorker.ANIMATION_BEATING);

        // 타격수만큼 대기
        while (!mWorkerObjectRoot.CheckBeatingMax(MINING_COUNT_MAX))
        {
            yield return new WaitForSeconds(1f);

            mAnimator.speed = GetWorkerMiningSpeed();
        }

        mWorkerObjectRoot.InitBeating();

        ApplyAnimation(ConstantWorker.ANIMATION_RUN);

        WeaponSlotActive = false;
        mAnimator.speed = 1;
        mNavMeshAgent.isStopped = false;

        // 채굴아이템 루틴
        IsMining = false;
        IsMiningComplete = true;
        mWorkerEntry.apiWorkPick();
    }

    /// <summary>
    /// 채굴한 아이템 획득 동작
    /// </summary>
    /// <returns></returns>
    private IEnumerator CoroutineCollect()
    {
        IsCollect = true;

        mNavMeshAgent.isStopped = true;
        mNavMeshAgent.velocity = mNavMeshAgent.velocity.normalized * MOVE_VELOCITY_STOP;

        BacketStoneSlotActive = false;

        yield return new WaitForSeconds(0.1f);

        IsMiningComplete = false;
        IsCollect = false;
        mNavMeshAgent.isStopped = false;

        WeaponSlotActive = true;

        mWorkerEntry = GetWorkerEntry();
        if (null != mWorkerEntry && null != mWareHouseEntry )
        {
            mWareHouseEntry.apiIncreageStackedResourceCount(mWorkerEntry.apiGetAmountAndItemEffect());
        }

        // 세금징수 포인트 증가
        if (null != mMarketEntry)
        {
            mMarketEntry.apiIncreageTaxFeePointByWorkType(ContentType);
        }
    }
}
