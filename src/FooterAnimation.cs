using UnityEngine;

/// <summary>
/// フッターのアニメーション
/// </summary>
public class FooterAnimation : MonoBehaviour
{
}
