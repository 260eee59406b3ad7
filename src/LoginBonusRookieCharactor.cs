using UnityEngine;

/// <summary>
/// ログインボーナス用キャラ
/// </summary>
public class LoginBonusRookieCharactor : MonoBehaviour
{
    [SerializeField]
    UITextureAlphaTransition m_texture;

    [SerializeField]
    UILabel m_balloonLabel;

    /// <summary>
    /// SetLabel
    /// </summary>
    /// <param name="str"></param>
    public void SetLabel(string str)
    {
        m_balloonLabel.text = str;
    }

    /// <summary>
    /// SetTexture
    /// </summary>
    /// <param name="path"></param>
    public void SetTexture(string path)
    {
        // Loaded under the "LoginBonus" group, the same group used for icons and item prefabs on
        // this screen.
        m_texture.mainTexture = AppResourceManager.Load<Texture>(path, "LoginBonus");
    }
}
