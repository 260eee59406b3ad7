/*
 * Opens the dialogs of the unit selection screen and keeps each one for reuse. Each dialog is
 * created on its first request, named and stored in a field. Later requests deactivate it, fill it
 * with new data and call In again. Deck data comes from the digest scene and helper data from
 * DigestUnitSelDataManager. The helper dialog also wires its update button to a timed lock and to
 * a coroutine that fetches helpers again and then refreshes the scroll list.
 */
using UnityEngine;
using PrideRia;

/// <summary>
/// ユニット選択画面のダイアログを管理する
/// </summary>
public class DigestUnitSelDialogManager : MonoSingleton<DigestUnitSelDialogManager>
{
    /// <summary>
    /// カード詳細ダイアログ
    /// </summary>
    UIDialogCardDetail m_appDialogProfile;

    /// <summary>
    /// カード比較ダイアログ
    /// </summary>
    UIDialogCompareActor m_appDialogCompareActor;

    /// 助っ人
    UIDialog m_appDialogGuest;

    /// サポートメンバー
    UIDialog m_appDialogSupport;

    /// スクロールビューの助っ人選択画面
    DigestUnitSelDialogContWScrollGuestSel m_appDialogGuestUiDialogScrollView;

    /// リンクスキル
    UIDialogLinkSkill m_appDialogLinkSkill;

    // スタッフ/サポートメンバー
    DialogContLSupportMemberMain m_dialogContLSupportMemberMain;

    /// 選択したカードをデジェス画面へ返すアクション
    System.Action<long> m_selectActor;

    /// <summary>
    /// リンクスキルダイアログ表示
    /// <param name="unitNo_">ユニット番号 1~4</param>
    /// </summary>
    public void InLinkSkill(int unitNo_)
    {
        // Created once and hidden right away; its empty callback means closing it triggers nothing
        // here.
        if (m_appDialogLinkSkill == null)
        {
            m_appDialogLinkSkill = UIDialogManager.CreateLinkSkill(() => { }, App.UI.Front, "Digest");
            m_appDialogLinkSkill.name = "DialogLink";
            m_appDialogLinkSkill.gameObject.SetActive(false);
        }
        DigestData.DeckInfo deckInfo;
        // If the scene holds no deck for unitNo_, nothing is shown, although the dialog is still
        // created on the first call.
        if (AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo.TryGetValue(unitNo_, out deckInfo))
        {
            m_appDialogLinkSkill.In(deckInfo.skillLinlList, null);
        }
    }

    /// <summary>
    /// スタッフ/サポートメンバーダイアログ表示
    /// <param name="unitNo_">ユニット番号 1~4</param>
    /// </summary>
    public void InSupport(int unitNo_)
    {
        if (m_appDialogSupport == null)
        {
            // Created once; the close delegate only plays Out, and referring to the field inside
            // it works because the lambda runs on click, after the assignment.
            m_appDialogSupport = UIDialogManager.Create(UIDialog.Window.Large,
                                                        UIDialog.Icon.Info,
                                                        FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 946),
                                                        "Prefab/UI/DigestUnitSel/DialogContL_SupportMember",
                                                        UIDialog.Button.S_Mi,
                                                        SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
                                                        new GameObjectDelegate((GameObject obj) =>
                                                        {
                                                            m_appDialogSupport.Out(new GameObjectDelegate((GameObject obj_2) => { }), null);
                                                        }),
                                                        App.UI.Front,
                                                        "Digest");
            m_appDialogSupport.name = "DialogSupport";
            m_dialogContLSupportMemberMain = m_appDialogSupport.ui.GetComponent<DialogContLSupportMemberMain>();
        }
        // Deactivated before being refilled; Init and SetLabel run before In, so the content is in
        // place when the dialog appears.
        m_appDialogSupport.gameObject.SetActive(false);
        // Unlike InLinkSkill, this reads the deck through the indexer, so an entry for unitNo_
        // must exist.
        m_dialogContLSupportMemberMain.Init(AppScene<AppSceneDigest>.Instance.DigestDataInfo.DeckInfo[unitNo_].supporCardtList);
        m_dialogContLSupportMemberMain.SetLabel(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 947));
        m_appDialogSupport.In(null, null);
    }

    /// <summary>
    /// カード比較ダイアログ表示
    /// <param name="selectCard_">現在セットしてあるユニットのアクターカードNO</param>
    /// <param name="unitNo_">ユニット番号 1~4</param>
    /// <param name="leadFlag_">リーダーフラグ</param>
    /// <param name="selectActor_">選択したカードをデジェス画面へ返す</param>
    /// </summary>
    public void InCompareActor(long selectCard_, int unitNo_, bool leadFlag_, System.Action<long> selectActor_)
    {
        // Stored on every call, while the dialog's callback is created only once and reads this
        // field, so a selection always goes to the selectActor_ of the latest call.
        m_selectActor = selectActor_;
        if (m_appDialogCompareActor == null)
        {
            m_appDialogCompareActor = UIDialogManager.CreateCompareActor((long selectCardId_) =>
            {
                m_selectActor(selectCardId_);
            }, () => { }, App.UI.Front, "Digest");
            m_appDialogCompareActor.name = "DialogCompareActor";
        }
        m_appDialogCompareActor.gameObject.SetActive(false);
        m_appDialogCompareActor.In(selectCard_,
                                   UIDialogMemberChange.UnitType.Performance,
                                   unitNo_,
                                   null,
                                   null,
                                   leadFlag_,
                                   AppScene<AppSceneDigest>.Instance.DigestDataInfo.EventInfo.boostCardList,
                                   true);
    }

    /// <summary>
    /// ユーザーカード詳細ダイアログを表示する
    /// <param name="cardId_">詳細を開くアクターの情報</param>
    /// <param name="parameter_coefficient">親密度によって上昇するパラメーター値の係数</param>
    /// <param name="seasonBadge">SEASONバッジタイプ</param>
    /// </summary>
    public void InOtherCard(int cardID,
                            int cardLevel,
                            int numIntimacy,
                            int numSpecialTraining,
                            int numStarSkillLevel,
                            int numAdlibSkillLevel,
                            GameObjectDelegate finishDel = null,
                            GameObjectDelegate updateDel = null,
                            double? parameter_coefficient = null,
                            UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None)
    {
        // InOtherCard and InUserCard share this one dialog, and whichever runs first creates it;
        // it is placed on App.UI.Fore, while the other dialogs use App.UI.Front.
        if (m_appDialogProfile == null)
        {
            m_appDialogProfile = UIDialogManager.CreateCardDetail(null, App.UI.Fore, "Digest");
            m_appDialogProfile.name = "appDialogProfile";
        }
        m_appDialogProfile.gameObject.SetActive(false);
        // Shows a card described by raw values, while InUserCard identifies the card by a user
        // card number.
        m_appDialogProfile.InOtherCard(cardID, cardLevel, numIntimacy, numSpecialTraining, numStarSkillLevel, numAdlibSkillLevel, finishDel, updateDel, parameter_coefficient, seasonBadge);
    }

    /// <summary>
    /// ユーザーカード詳細ダイアログを表示する
    /// <param name="cardNum_">ユーザーカードナンバー</param>
    /// <param name="parameter_coefficient">親密度によって上昇するパラメーター値の係数</param>
    /// <param name="seasonBadge">SEASONバッジタイプ</param>
    /// </summary>
    public void InUserCard(long cardNum,
                            GameObjectDelegate finishDel = null,
                            GameObjectDelegate updateDel = null,
                            double? parameter_coefficient = null,
                            UICardIcon.SeasonBadge seasonBadge = UICardIcon.SeasonBadge.None)
    {
        if (m_appDialogProfile == null)
        {
            m_appDialogProfile = UIDialogManager.CreateCardDetail(null, App.UI.Fore, "Digest");
            m_appDialogProfile.name = "appDialogProfile";
        }
        m_appDialogProfile.gameObject.SetActive(false);
        m_appDialogProfile.InUserCard(cardNum, finishDel, updateDel, parameter_coefficient, seasonBadge);
    }

    /// <summary>
    /// 助っ人一覧ダイアログS表示
    /// <param name="setupGuestItem_">ダイアログのアクターアイテムを生成する</param>
    /// <param name="removeGuestItem_">ダイアログのアクターアイテムを解除する</param>
    /// </summary>
    public void InAppDialogGuest(System.Action<int, GameObject> setupGuestItem, System.Action<int, GameObject> removeGuestItem, System.Action<System.Action> setTimer)
    {
        if (m_appDialogGuest == null)
        {
            // Only the first call creates the dialog, so that call's setupGuestItem,
            // removeGuestItem and setTimer stay in use; later calls only refresh the list count.
            m_appDialogGuest = UIDialogManager.Create(UIDialog.Window.Wide,
                                                      UIDialog.Icon.Edit,
                                                      FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.DigestUnitSel, 949),
                                                      "Prefab/UI/DigestUnitSel/DialogContW_Scroll_GuestSel",
                                                      UIDialog.Button.S_Mi,
                                                      SysString.GetCommon(FixedStringAppStringCmn.ID.Btn_Close),
                                                      new GameObjectDelegate((GameObject obj) =>
                                                      {
                                                          m_appDialogGuest.Out(new GameObjectDelegate((GameObject obj_2) => { }), null);
                                                      }),
                                                      App.UI.Front,
                                                      "Digest");
            // On click this locks the button and asks setTimer to unlock it when its timer ends.
            // It then starts the scene's ReRequestSupport coroutine on this singleton, passing
            // onReRequest so the scroll list is refreshed afterwards.
            System.Action<System.Action<bool>> updateAction = (System.Action<bool> setButton) =>
            {
                setButton(false);
                setTimer(() =>
                {
                    setButton(true);
                });
                System.Action onReRequest = () =>
                {
                    m_appDialogGuestUiDialogScrollView.ScrollViewCameraOnFilter();
                };
                StartCoroutine(AppScene<AppSceneDigest>.Instance.ReRequestSupport(onReRequest));
            };
            m_appDialogGuest.name = "DialogGuest";
            m_appDialogGuestUiDialogScrollView = m_appDialogGuest.ui.GetComponent<DigestUnitSelDialogContWScrollGuestSel>();
            // The scroll content is taken from the dialog's ui object; ScrollViewCameraOnStart
            // reads GuestInfoList, so SetGuestList must have run before the first open.
            m_appDialogGuestUiDialogScrollView.OnAwake(updateAction);
            m_appDialogGuestUiDialogScrollView.ScrollViewCameraOnStart(setupGuestItem, removeGuestItem);
        }
        else
        {
            // On reopening, only the count is refreshed, which picks up any change to
            // GuestInfoList since the last open.
            m_appDialogGuestUiDialogScrollView.ScrollViewCameraOnFilter();
        }
        m_appDialogGuest.In(new GameObjectDelegate((GameObject obj) => { }), null);
    }

    /// 助っ人画面の表示したダイアログを閉じる
    public void OutAppDialogGuest(GameObject go_, uint guestPlayerID_, System.Action action_)
    {
        // m_appDialogGuest is created in InAppDialogGuest, so that method must have run first;
        // action_ runs once the Out animation finishes.
        m_appDialogGuest.Out(new GameObjectDelegate((GameObject obj_2) =>
        {
            action_();
        }), null);
    }
}
