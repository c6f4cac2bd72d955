/*
 * In Awake, numbers the OreObjectBase on each direct child in hierarchy order. These indices are
 * what ore broadcasts and focus requests match against.
 */
using UnityEngine;

public class OreObjects : MonoBehaviour{
    
    void Awake(){

        SetProperties();

    }

    void SetProperties(){

        int index = 0;

        foreach( Transform child in gameObject.transform )
        {
            // The index advances for every child, including children without the component. For
            // example, children A, B (no component) and C get 0 and 2.
            SetPropertie( child.gameObject, index++ );
        }
    }

    void SetPropertie( GameObject obj, int index ){
        
        OreObjectBase oreObject = obj.GetComponent<OreObjectBase>();

        if(oreObject == null ) {         
            AppLogger.getDefault().error("OreObject SetObjectInfo failed get OremodelBase" );
            return;
        }
        
        oreObject.ModelNum = index;
    }
}
