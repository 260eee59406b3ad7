/*
 * Shows, hides and re-skins a simple background, loading the my-page texture that matches a team
 * type.
 */
using UnityEngine;
using static Sys;

//シンプル背景クラス
public class BgSimple : MonoBehaviour
{
    private const string PathMyPageBg = "Img/MypageBg/MypageBg_0{0}.png";

    [SerializeField]
    private SpriteTexture m_spriteTexture;

    // 背景表示
    public void On()
    {
        gameObject.SetActive(true);
    }

    // 背景非表示
    public void Off()
    {
        gameObject.SetActive(false);
    }

    //スプライト変更
    public void ChangeSprite(TeamType teamType)
    {
        // The team enum's number fills the file name, so a value of 2 gives MypageBg_02.png.
        string path = string.Format(PathMyPageBg,(int)teamType);
        m_spriteTexture.Texture = AppResourceManager.Load<Texture>(path, "StaticMenu");
    }
}
