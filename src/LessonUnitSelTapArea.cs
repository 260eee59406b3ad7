using UnityEngine;

/// <summary>
/// ユニット選択タップエリア情報
/// 
/// EditorのPrefabにコンポーネント付与で使用
/// </summary>
public class LessonUnitSelTapArea : MonoBehaviour {
    /// <summary>
    /// Holds only the first instance that wakes; a second one in the scene leaves this pointing at
    /// the first.
    /// </summary>
    static public LessonUnitSelTapArea instance = null;

    public GameObject tapArea;	// タップ可能エリア

    // Use this for initialization
    void Awake()
    {
        if (instance == null)
            instance = this;
    }

    /// <summary>
    /// Clears the reference unconditionally, so destroying a second instance also drops the first
    /// one's registration.
    /// </summary>
    void OnDestroy()
    {
        instance = null;
    }
}
