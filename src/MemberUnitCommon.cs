/*
 * Holds the serializable helpers shared by the unit formation screens. TabBase and ButtonBase
 * attach click handlers to the object of a serialized collider, ButtonGrayedOut hands gray-out on
 * and off requests to MemberManager, and UnitCreate builds the scrollable list of unit items.
 * UnitCreate.Init creates the items only when its link item has no children. While it runs, the
 * loading indicator stays on. It instantiates one item prefab per deck, repositions the scroll
 * view, then passes each item and its index to the caller's callback, one frame apart, before
 * calling the optional finish callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//----------------------
// <ユニット編成_共通コンポーネント>[MemberUnitCommon]
//----------------------
[AddComponentMenu("Scripts/Members/MemberUnitCommon")]
public class MemberUnitCommon : MonoBehaviour
{
    [Serializable]
    public class TabBase
    {
        [SerializeField]
        BoxCollider m_col;
        [SerializeField]
        UISprite m_sprite;

        /// <summary>
        /// Each call adds one more handler and removes none, so calling Set twice on the same tab
        /// runs del_ twice per click.
        /// </summary>
        public void Set(Action del_)
        {
            AppClickSoundEventTab.Get(m_col.gameObject).onClick += (go) =>
            {
                del_();
            };
        }

        public void SpriteSet(string spriteName_)
        {
            m_sprite.spriteName = spriteName_;
        }
    }

    [Serializable]
    public class ButtonBase
    {
        [SerializeField]
        BoxCollider m_col;

        /// <summary>
        /// A null delegate is allowed here; the handler still gets registered but only calls del_
        /// when one was given.
        /// </summary>
        public void Set(Action del_)
        {
            AppClickSoundEventClick.Get(m_col.gameObject).onClick += (go) =>
            {
				if (del_ != null)
					del_();
            };
        }
    }

    [Serializable]
    public class ButtonGrayedOut : ButtonBase
    {
        [SerializeField,Header("ボタン")]
        GameObject m_btn;
        [SerializeField,Header("ボタン文字色")]
        GameObject m_labelSBtn;
        [SerializeField,Header("ボタン背景色")]
        GameObject m_base;

        /// <summary>
        /// GrayedOut and GrayedOutRelease pass the same three objects and differ only in the ON/OFF
        /// flag; MemberManager does the visual change.
        /// </summary>
        public void GrayedOut()
        {
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btn.gameObject,m_labelSBtn,m_base,MemberManager.BtnGrayedOutType.ON);
        }

        public void GrayedOutRelease()
        {
            MonoSingleton<MemberManager>.Instance.ButtonGrayedOutSet(m_btn,m_labelSBtn,m_base,MemberManager.BtnGrayedOutType.OFF);
        }
    }

    [Serializable]
    public class UnitCreate
    {
        /// <summary>
        /// Null until the first creation run; element i is the item that eachUnitDel_ receives with
        /// index i.
        /// </summary>
        public List<MemberUnitItem> UnitItemList { get; private set; }
        [SerializeField, Header("リンクアイテム")]
        GameObject m_linkItem;
        const string PathUnitItem = "Prefab/UI/Member/Member_Unit_Item";
        private int ContinueDeckNo { get { return MonoSingleton<MemberManager>.Instance.m_continueDeckNo; } }

        public IEnumerator Init(Sys.UnitType unitType_, UIScrollViewCamera uiScrollViewCamera_, Action updateLabelSet_, Action<MemberUnitItem, int> eachUnitDel_, Action finishDel_ = null)
        {
            // Creation runs only once per link item: a later Init finds children and returns at
            // once, without calling eachUnitDel_ or finishDel_ again.
            if (m_linkItem.transform.childCount == 0)
            {
                AppLoading.On();
                // Yielding the nested enumerator makes Unity run it to completion first, so the
                // loading indicator stays on until every item has had its callback.
                yield return unitCreate(unitType_, uiScrollViewCamera_, updateLabelSet_, eachUnitDel_);
                AppLoading.Off();

                if (finishDel_ != null)
                    finishDel_();
            }
        }

        IEnumerator unitCreate(Sys.UnitType unitType_, UIScrollViewCamera uiScrollViewCamera_, Action updateLabelSet_, Action<MemberUnitItem, int> eachUnitDel_)
        {
            var deckVariety = 0;
            // Deck count per type: Lesson and Performance get 5 items, Favorite gets 1; any other
            // type asserts and leaves the count at 0, so no items are made.
            switch (unitType_)
            {
                case Sys.UnitType.Lesson:
                    deckVariety = 5;
                    break;
                case Sys.UnitType.Performance:
                    deckVariety = 5;
                    break;
                case Sys.UnitType.Favorite:
                    deckVariety = 1;
                    break;
                default:
                    App.Assert("ユニット編成では扱わないユニットタイプが渡されました。 UnitType:"+unitType_);
                    break;
            }

            // パフォーマンス等が増える可能性もあるので、List使って拡張性上げときましょう！
            UnitItemList = new List<MemberUnitItem>(deckVariety);
            
            // Puts the link item on the MainScrollView layer before the item prefabs are
            // instantiated under it.
            CommonExtensions.SetLayerChildren(m_linkItem, LayerMask.NameToLayer("MainScrollView"), false);
            for (int i = 0; i < deckVariety; i++)
            {
                var card = AppUIManager.CreateInstance(PathUnitItem, m_linkItem, "Member");
                UnitItemList.Add(card.GetComponent<MemberUnitItem>());
            }

            // Repositioning after all items exist lets the scroll view lay them out once, before
            // any per-item setup runs.
            uiScrollViewCamera_.Reposition();
            
            for (int i = 0; i < deckVariety; i++)
            {
                // One frame passes between items, so 5 Lesson decks are set up over 5 frames.
                eachUnitDel_(UnitItemList[i], i);
                yield return null;
            }
        }
    }
}
