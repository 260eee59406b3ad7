/*
 * Keeps a static handle to one tap area object: the first instance to wake is kept, and cleared
 * when that instance is destroyed.
 */
using UnityEngine;

/// <summary>
/// 強化演出タップエリア情報
/// 
/// EditorのPrefabにコンポーネント付与で使用
/// </summary>
public class MemberStagingTapArea : MonoBehaviour {
    static public MemberStagingTapArea instance = null;

    public GameObject tapArea;	// タップ可能エリア

    void Awake()
    {
        if (instance == null)
            instance = this;
    }

    void OnDestroy()
    {
        if (instance == this)
            instance = null;
    }
}
