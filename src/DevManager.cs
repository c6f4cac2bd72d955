using UnityEngine;

public class DevManager : MonoBehaviour
{
    void Start() { }

    // Update is called once per frame
    void Update() { }

    public void OnClickDataCacheClear()
    {
        PlayerManager.Instance.clear();
    }
}
