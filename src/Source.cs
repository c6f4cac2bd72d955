using UnityEngine;

public class Source : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    #region unity function

    void Awake()
    {

    }

    void OnDestroy()
    {
    }

    #endregion
}
