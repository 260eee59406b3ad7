/*
 * Builds the scrolling guest list for the digest unit-select screen, fills in its title bar and
 * animates the panel in and out. OnAwake is a coroutine. It makes one list item from a prefab with
 * a card icon inside it. It then gives that item, the guest count from DigestUnitSelDataManager
 * and the caller's setup and remove callbacks to the scroll view, and writes the title bar.
 * OnFilter later sends the scroll view the same count again. In and Out need the animator helper
 * that OnAwake creates.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using PrideRia;
/// <summary>
    /// エチュードのゲスト選択処理まとめクラス
    /// ダイジェストのゲスト選択処理まとめクラス
    /// </summary>
    public class DigestUnitSelCtrlGuestSelect : MonoBehaviour
{
    [SerializeField]
    Animator m_animator;

    [SerializeField]
    GameObject m_linkItem;      //アイテムのルート・参照物

    [SerializeField]
    UIScrollViewCamera m_scrollViewCamera;

    //====================================================================================================


    private AnimatorHelper m_animatorHelper;

    public void SetActive( bool enable )
    {
        gameObject.SetActive( enable );
    }

    public IEnumerator OnAwake(System.Action<int, GameObject> setupGuestItem , System.Action<int, GameObject> removeGuestItem )
    {
        m_animatorHelper = AnimatorHelper.Get( m_animator );

        //-----

        GameObject goItem   = AppUIManager.CreateInstance( "Prefab/UI/Dialog/DialogContW_Item_GuestSel.prefab", m_linkItem,"Digest" );
        UIDialogGuestItem   itemTemp   = goItem.GetComponent<UIDialogGuestItem>();
        GameObject          goIcon     = AppUIManager.CreateInstance( "Prefab/UI/CardIcon/CardIcon.prefab", itemTemp.linkIcon,"Digest" );
        UICardIcon          iconTemp   = goIcon.GetComponentInChildren<UICardIcon>();

        // Each yield return false pauses the coroutine for one frame. This spreads prefab
        // creation, texture loading and scroll view setup over separate frames.
        yield return false;

        // The template's UICardIcon gets the card icon texture for id 0, replacing the prefab's
        // texture.
        string              stringName = SysPath.GetCardIcon( 0 );

        //アイコンの上書き
        iconTemp.SetTexture( AppResourceManager.Load<Texture>( stringName ,"Digest") );

        yield return false;

        // The item count is read from GuestInfoList at this point; OnFilter later passes the
        // then-current count.
        m_scrollViewCamera.OnStart( goItem, MonoSingleton<DigestUnitSelDataManager>.Instance.GuestInfoList.Count, "Digest" , setupGuestItem , removeGuestItem );

        yield return false;

        // In event mode, the second title line is a format string filled with a point name. That
        // name is a fixed string in etude mode and the event's own point name otherwise. Outside
        // events, all title strings are used as they are.
        if (AppScene<AppSceneDigest>.Instance.EventFlag)
        {
            int _str_id_1 = 4392;
            int _str_id_2 = 3935;
            int _str_id_3 = 3936;
            string pointStr = "";

            if (AppScene<AppSceneDigest>.Instance.EtudeFlag)
            {
                pointStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Cmn, 5609);
            }
            else
            {
                pointStr = SysString.GetEventPointName((AppScene<AppSceneDigest>.Instance.DigestDataInfo.EventInfo.event_point_name_id));
            }

            
            string loveThrowTitle = string.Format(
                        FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, _str_id_1), pointStr);

            //-----

            MonoSingleton<StaticMenu>.Instance.SetTitleBarText(
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 1598),
                loveThrowTitle,
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, _str_id_2),
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, _str_id_3));

        }
        else
        {
            int _str_id_1 = 2542;
            int _str_id_2 = 2543;
            int _str_id_3 = 2544;

            string loveThrowTitle = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, _str_id_1);

            //-----

            MonoSingleton<StaticMenu>.Instance.SetTitleBarText(
            FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 1598),
                loveThrowTitle,
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, _str_id_2),
                FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, _str_id_3));
        }
        

        SetActive(true);

        // The final yield returns true once the panel is active, unlike the false values yielded
        // between steps.
        yield return true;

    }


    public void OnFilter()
    {
        // Passes GuestInfoList's current count to the scroll view again. The scroll view must
        // already have been started by OnAwake's OnStart.
        m_scrollViewCamera.OnFilter(MonoSingleton<DigestUnitSelDataManager>.Instance.GuestInfoList.Count, false);

    }


    public void In(GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
    {
        gameObject.SetActive(true);

        GameObjectDelegate _del =  (GameObject go) => {
            if(finishDel!= null)
                finishDel(go);
        };


        m_animatorHelper.Stop();
        m_animatorHelper.Play("In", _del, updateDel);

    }

    public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
    {
        GameObjectDelegate _del = (GameObject go) => {
            // The panel is hidden only when the Out animation finishes. finDel then receives the
            // GameObject from that callback.
            gameObject.SetActive(false);
            if (finDel != null)
                finDel(go);
        };

        m_animatorHelper.Stop();
        m_animatorHelper.Play("Out", _del, updateDel);
    }

}
