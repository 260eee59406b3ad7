/*
 * Holds the texture that MemberConnectCardMain fills with one card image.
 */
using UnityEngine;

/// <summary>
/// つなげカードリスト.
/// </summary>
public class MemberConnectCardItem : MonoBehaviour
{
    public UITexture texture;

    private void Start()
    {
        
    }

    private void Update()
    {
        
    }
}
