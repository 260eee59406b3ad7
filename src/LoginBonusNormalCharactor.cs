/*
 * Shows one character card by loading the texture at the given path from the LoginBonus resource
 * group into the UI texture.
 */
using UnityEngine;

//-------------------------------------------------------------------------
/// <summary>
/// ログインボーナスノーマルイメージカードのクラス
/// </summary>
//-------------------------------------------------------------------------
public class LoginBonusNormalCharactor : MonoBehaviour
{
    [SerializeField]
    private UITexture m_texture;

    public void SetTexture(string path)
    {
        this.m_texture.mainTexture = AppResourceManager.Load<Texture>(path, "LoginBonus");
    }
}
