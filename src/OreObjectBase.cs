/*
 * Spawns one ore model as a child of this object, choosing small, medium or large at random. Each
 * ore carries an index, set by OreObjects before Start, which is copied onto the spawned model. An
 * ore show/hide broadcast with a matching index toggles the model, and showing it also plays a
 * spread animation. A focus request of type ORE whose sub-type equals the index gets this object's
 * transform. The model is created a moment after Start, and broadcasts that arrive earlier are
 * ignored.
 */
using System.Collections;
using UnityEngine;
using MiningVillage;

public class OreObjectBase : MonoBehaviour{

    /// <summary>
    /// Used only to pick a size; TOTAL_NUM is the count and the exclusive bound for Random.Range.
    /// </summary>
    enum ORE_MODEL_TYPE{

        GOLD_SMALL = 0,
        GOLD_MEDIUM,
        GOLD_BIG,
        TOTAL_NUM
    }
    
    private GameObject mModelObj;
    private OreObject mModelSrc;
    private int mModelNum;
    
    public int ModelNum{ get => mModelNum; set => mModelNum = value; }
    private void Awake(){
        ObjectBus.onOreSetActive += OnOreSetActiveCallback;
        ObjectBus.onObjectCollectFocus += OnObjectCollectFocusCallBack;
    }

    private void OnDestroy(){
        ObjectBus.onOreSetActive -= OnOreSetActiveCallback;
        ObjectBus.onObjectCollectFocus -= OnObjectCollectFocusCallBack;
    }
    
    void OnOreSetActiveCallback( int oreNum, bool active ){

        // Null until CreateObject runs after its delay, or if loading the model failed.
        if(mModelObj == null){
            return;
        }

        if( oreNum == ModelNum ){
            mModelObj.SetActive( active );
        }

        // A model without an OreObject script is still toggled but never animated.
        if( mModelSrc == null ){
            return;
        }

        // Only activation animates; hiding just disables the object.
        if( mModelNum == oreNum && active == true ) {

               StartCoroutine( UnityUtils.CoroutineItweenSpread( mModelObj, 0.05f ) );
        }        

    }
    
    private void OnObjectCollectFocusCallBack( EventFocusEntry entry ){
        
        if( entry == null ) {
            return;
        }     

        if( FOCUS_TYPE.ORE == entry.FocusType ) {
          
          // Every ore receives the same entry, and only the one whose index matches writes its
          // transform.
          if(ModelNum == entry.FocusSubType){
                entry.FocusTransform = gameObject.transform;
          }
          
        }
    }
    
    void Start(){
        StartCoroutine( CreateObjects() );
    }

    IEnumerator CreateObjects(){
        
        // Creation waits briefly, so ore broadcasts during this wait find no model and are
        // dropped.
        yield return new WaitForSeconds( 0.01f );
                
        CreateObject();

    }
    
    void CreateObject(){
        mModelObj = (GameObject)Instantiate( Resources.Load( StringModelPrefab() ) );

        if( mModelObj == null ){
            AppLogger.getDefault().error("OreObjectBase CreateObject failed create model" );
            return;
        }

        mModelObj.transform.parent = gameObject.transform;
        // The model sits at the parent's origin at unit scale, so the parent decides where it
        // appears.
        mModelObj.transform.localPosition = new Vector3( 0, 0, 0 );
        mModelObj.transform.localScale = new Vector3( 1f, 1f, 1f );

        mModelSrc = mModelObj.GetComponent<OreObject>();

        if( mModelSrc == null ) {
            AppLogger.getDefault().error("OreObjectBase CreateObject failed get script" );
            return;
        }

        // The model gets the same index as this base.
        mModelSrc.ModelNum = mModelNum;
    }

    string StringModelPrefab(){

        /// Setting default
        string modelRes = MiningVillage.ConstantPrefab.ORE_ZIRCON_SMALL;        

        // The int overload of Random.Range excludes its maximum, so the roll is 0, 1 or 2, and
        // every case is covered. For example, a roll of 2 gives GOLD_BIG and loads the big prefab.
        switch(( ORE_MODEL_TYPE )Random.Range( 0, (int)ORE_MODEL_TYPE.TOTAL_NUM )){

            case ORE_MODEL_TYPE.GOLD_SMALL: 
                modelRes = MiningVillage.ConstantPrefab.ORE_ZIRCON_SMALL;        
            break;
            case ORE_MODEL_TYPE.GOLD_MEDIUM:
                modelRes = MiningVillage.ConstantPrefab.ORE_ZIRCON_MEDIUM;        
            break;
            case ORE_MODEL_TYPE.GOLD_BIG:
                modelRes = MiningVillage.ConstantPrefab.ORE_ZIRCON_BIG;
            break;
        }
     
        return modelRes;
    }
}
