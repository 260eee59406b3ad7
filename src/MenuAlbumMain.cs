/*
 * Runs the album screen: OnStart sets up the shared title bar and its exit hooks, shows an
 * obtained/total card count, and starts the sort button with inAnimation as its callback. Every
 * exit path (begin, page top, back) goes through outAnimation. outAnimation blocks input, sends
 * the ids of cards flagged new to the server through albumReadAPI, and plays the out animations
 * and the exit action only after that finishes. When no card is flagged, no request is sent and
 * the exit continues at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Comm;
using Comm.Core.Api;
using Comm.Core.Api.GenericObjects;
using PrideRia;

public class MenuAlbumMain : MonoBehaviour
{
    public GameObject ctrlSortBtn;
    public GameObject ctrlList;
    public GameObject ctrlCardNum;
    public UILabel labelCardNum;
    public UIScrollViewCamera uIScrollViewCamera;

    /// <summary>
    /// Card ids flagged new, appended on each albumReadAPI call and sent in one request.
    /// </summary>
    public List<int> m_cardAlbumFirstTimeViewId;

    public MenuAlbumMain()
    {
        m_cardAlbumFirstTimeViewId = new List<int>();
    }

    public Comm.Core.Api.GenericObjects.User.UserObject UserData
    {
        get
        {
            return SysUser.Instance;
        }
    }

    public Comm.Core.Api.GenericObjects.Master.MasterObject MasterData
    {
        get
        {
            return SysMaster.Instance;
        }
    }

    void Start()
    {


    }

    void Update()
    {


    }

    public void OnStart()
    {
        var titleStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Album, 1802);
        var subTitleStr = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Album, 1803);
        var backImagePath = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Album, 1804);
        var bookMarkPath = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.Album, 1805);
        StaticMenu.Instance.SetTitleBarText(
            titleText: titleStr
            , infoText_1: subTitleStr
            , infoText_2: backImagePath
            , infoText_3: bookMarkPath);

        // The begin hook also leaves through outAnimation, handing StaticMenu's Finish as the
        // final action.
        StaticMenu.Instance.SetBeginDelegate((() =>
        {
            this.outAnimation(StaticMenu.Instance.Finish);
        }));

        StaticMenu.Instance.SetPageTop((() =>
        {
            this.outAnimation((() => AppSceneManager.Next(AppScreen.ScreenType.Menu_Top)));
        }));

        StaticMenu.Instance.AddDelegate(back);

        //取得カード数表示
        int total = 0, get = 0;
        {
            // Both lists are sorted by attribute, but only their sizes and entries are used here,
            // not the order.
            var cardMasterList = AlbumSortFilterManager.SortFilter(AlbumSortFilterManager.SelectType.AttrType, AlbumSortFilterManager.GetCardData.Master);
            var cardUserList = AlbumSortFilterManager.SortFilter(AlbumSortFilterManager.SelectType.AttrType, AlbumSortFilterManager.GetCardData.User);

            // The total is every master card; the obtained count only includes user entries whose
            // get_type is 1.
            total = cardMasterList.Count;

            int userCount = cardUserList.Count;
            for (int i = 0; i < userCount; i++)
            {
                // Example: 10 user entries with 7 at get_type 1 give get = 7, the third log shows
                // 3, and with 120 master cards the label reads "7/120".
                var cardData = SysUser.GetCardAlbumObject(cardUserList[i]);
                if (cardData.get_type == 1)
                {
                    get++;
                }
            }

            App.Log("取得カード:" + get);
            App.Log("総カード:" + total);
            App.Log("客演カード:" + (userCount - get));
        }

        labelCardNum.text = get.ToString() + "/" + total.ToString();
        ctrlSortBtn.transform.GetChild(0).gameObject.GetComponent<MenuAlbumBtn>().OnStart(this.inAnimation);
    }

    private void back()
    {
        App.Log("バックボタン");
        this.outAnimation((() => AppSceneManager.Next(AppScreen.ScreenType.Menu_Top)));
    }

    private void inAnimation()
    {
        // Touch stays off until the card-count animation ends; only that one completion is
        // awaited, and the other two are assumed to finish with it.
        uIScrollViewCamera.SetTouchEnable(false);
        AnimatorHelper.Get(ctrlSortBtn).Play("In");
        AnimatorHelper.Get(ctrlList).Play("In");
        AnimatorHelper.Get(ctrlCardNum).Play("In", (_g) =>
        {
            AppUICollider.Off(1);
            uIScrollViewCamera.SetTouchEnable(true);
        });
    }

    private void outAnimation(Action del)
    {
        // Input is blocked before the request so nothing can be tapped while the server call and
        // out animations run.
        AppUICollider.On();
        uIScrollViewCamera.SetTouchEnable(false);
        albumReadAPI(() =>
        {
            AnimatorHelper.Get(ctrlSortBtn).Play("Out");
            AnimatorHelper.Get(ctrlList).Play("Out");
            AnimatorHelper.Get(ctrlCardNum).Play("Out", (_g) =>
            {
                del();
            });
        }
        );
    }

    private void albumReadAPI(Action finishDel)
    {
        var cardAlbumNum = UserData.u_card_album.Length;

        for (int i = 0; i < cardAlbumNum; i++)
        {
            if (UserData.u_card_album[i].new_flag == 1)
            {
                m_cardAlbumFirstTimeViewId.Add(UserData.u_card_album[i].card_id);
            }
        }

        // No new cards means no request, and the exit continues straight away.
        if (m_cardAlbumFirstTimeViewId.Count == 0)
        {
            App.Log("劇団員アルバムにnewフラグのカードはありませんでした");
            finishDel();
            return;
        }

        SysRequestCardAlbum.CardAlbumRead(m_cardAlbumFirstTimeViewId,
                statusCode =>
                {
                    // On an error, finishDel is not called, so the out animations and the exit
                    // action do not run; only the network error dialog opens.
                    if (statusCode != Comm.Api.enStatusCode.OK)
                    {
                        DialogNetworkError.OpenTop(statusCode);
                        return;
                    }

                    App.Log("劇団員アルバム：通信成功");

                    finishDel();
                }
            );
    }
}
