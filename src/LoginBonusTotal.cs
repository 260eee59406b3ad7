/*
 * Shows the total login-bonus panel. Init reads the login count from the login-bonus scene
 * response and takes the reward entry SysMaster returns for that count. It then fills the digit
 * sprites, icon texture and reward label, and wires a tap on the collider to start the Out
 * animation. In needs Init to have run first, since it plays through the AnimatorHelper that Init
 * sets. In also stores the callback that runs once Out has finished.
 */
using Comm.Core.Api.Mypage.Mypage.Response;
using MLoginbonusJust = Comm.Core.Api.Mypage.Mypage.Response.MLoginbonusJust;
using System;
using UnityEngine;

public class LoginBonusTotal : MonoBehaviour
{
    // UI
    [SerializeField] UITable m_table = null;
    [SerializeField] UISprite[] m_spriteNum = null;
    [SerializeField] UILabel m_label = null;
    [SerializeField] UITexture m_texture = null;
    [SerializeField] BoxCollider m_col = null;

    // animation
    [SerializeField] Animator m_animeMain = null;
    AnimatorHelper m_anime = null;

    Action finishDel;

    public void Init()
    {
        m_anime = AnimatorHelper.Get(m_animeMain);

        Main main = AppSceneLoginBonus.Response;
        int total_num = (int)main.u_loginbonus_just.login_count;
        MLoginbonusJust.MLoginbonusJustObject just_obj = SysMaster.GetJustNearestMoreThan(total_num);

        // スプライト初期化
        string item_icon = SysPath.GetIcon(just_obj.type, just_obj.option_id);
        string item_name = SysString.GetRewardItem(just_obj.type, just_obj.option_id, SysString.ChardNameType.Default);
        string reward_num = SysString.GetRewardNum(just_obj.type, just_obj.num, just_obj.option_id);
        string reward_unit = SysString.GetRewardUnit(just_obj.type, just_obj.option_id);

        setTitle(total_num);
        m_texture.mainTexture = AppResourceManager.Load<Texture>(item_icon, "LoginBonus");
        m_label.text = Sys.GetFixedString(m_label, item_name + reward_num + reward_unit);

        // 初期化処理終了　あとはtap
        UIEventListener.Get(m_col.gameObject).onClick = (GameObject go) =>
        {
            MonoSingleton<AppBasicCueSheet>.Instance.OkPlay();
            outAnime();
        };
    }

    public void In(Action setCallBack)
    {
        // Each call replaces any earlier callback, so only the latest one runs when the panel
        // closes.
        finishDel = setCallBack;

        gameObject.SetActive(true);
        m_anime.Play("In");
    }

    private void outAnime()
    {
        // Turning the collider off stops further taps from starting Out again while it plays.
        m_col.enabled = false;
        GameObjectDelegate outFinishDel = delegate (GameObject go)
        {
            // 閉じきったタイミングで呼びたいので
            if (finishDel != null)
            {
                // The callback runs before the panel is deactivated.
                finishDel();
            }

            gameObject.SetActive(false);
        };
        m_anime.Play("Out", outFinishDel);
    }

    private void setTitle(int num)
    {
        // Index 0 is the ones digit, so m_spriteNum needs at least four entries. For 305,
        // action(5, 0, 3, null) shows Num_Day_5, Num_Day_0 and Num_Day_3 and hides the fourth
        // sprite. A count of 10000 or more matches no branch, so the sprites keep their previous
        // state.
        Action<int?, int?, int?, int?> action = delegate (int? num1, int? num2, int? num3, int? num4)
        {
            setSprite(m_spriteNum[0], num1);
            setSprite(m_spriteNum[1], num2);
            setSprite(m_spriteNum[2], num3);
            setSprite(m_spriteNum[3], num4);
        };

        // 5桁以上になることは想定してない
        if (num < 10)
            action(num, null, null, null);
        else if (num < 100)
            action(num % 10, num / 10, null, null);
        else if (num < 1000)
            action(num % 10, (num % 100) / 10, (num % 1000) / 100, null);
        else if (num < 10000)
            action(num % 10, (num % 100) / 10, (num % 1000) / 100, (num % 10000) / 1000);
    }

    private void setSprite(UISprite sprite, int? num)
    {
        if (!num.HasValue)
        {
            // A null digit hides its sprite, so shorter counts show no empty leading places.
            sprite.gameObject.SetActive(false);
            return;
        }

        sprite.gameObject.SetActive(true);
        sprite.spriteName = string.Format("Num_Day_{0}", num.Value);
    }
}
