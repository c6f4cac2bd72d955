using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// ロマンの鉱山にバインドする為のMeshスクリプト
/// </summary>
public class MineObjectMesh : MonoBehaviour
{
    /// <summary>
    /// Mouseで左クリックした時の処理
    /// </summary>
    void OnMouseDown()
    {
    }
}
