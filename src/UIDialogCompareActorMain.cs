/*
 * Shows a before panel and an after panel of card details so two of the user's cards can be
 * compared. The outer component only forwards its calls to a CardDetailField, which owns the two
 * CardDetail panels. Each panel fills an icon, an intimacy gauge, bloom and training marks, three
 * parameter values and two skill texts from user and master data. Drawing the after panel also
 * compares its three parameters with the before panel and marks them up, keep or down, so the
 * before panel should be drawn first. A card number of -1 clears a panel instead of drawing it.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using PrideRia;
using Comm.Core.Api.GenericObjects.Master.MEventBoostCard;

public class UIDialogCompareActorMain : UIDialogSelectActorMain
{
    [SerializeField]
    private CardDetailField m_detailField;

    /// <summary>
    /// Must run before any Draw or Reset call, because it creates both panels' card icons; the
    /// long-tap callback receives whichever card number the tapped panel drew last.
    /// </summary>
    public void Setup(string tagName, Action<long> onLongTap)
    {
        m_detailField.Setup(tagName, onLongTap);
    }

    /// <summary>
    /// 演出前のキャラカードの詳細表示
    /// </summary>
    /// <param name="boostList"></param>
    /// <param name="isBoostParam"></param>
    public void BeforeIn(List<MEventBoostCardObject> boostList = null, bool isBoostParam = false)
    {
        m_detailField.BeforeIn(boostList, isBoostParam);
    }

    public void DrawBefore(long cardNumber, List<MEventBoostCardObject> boostCardList = null, bool isBoost = false)
    {
        m_detailField.DrawBefore(cardNumber, boostCardList, isBoost);
    }

    public void DrawAfrer(long cardNumber, List<MEventBoostCardObject> boostCardList = null, bool isBoost = false)
    {
        m_detailField.DrawAfrer(cardNumber, boostCardList, isBoost);
    }

    [Serializable]
    public class CardDetailField
    {
        [SerializeField]
        private CardDetail m_before;

        [SerializeField]
        private CardDetail m_after;

        private List<MEventBoostCardObject> m_boostList;
        private bool m_isBoostParam;
        private string m_tagName;


        public void Setup(string tagName, Action<long> onLongTap)
        {
            m_before.Setup(tagName, onLongTap);
            m_after.Setup(tagName, onLongTap);
        }

        /// <summary>
        /// 演出前のキャラカードの詳細表示
        /// </summary>
        /// <param name="boostList"></param>
        /// <param name="isBoostParam"></param>
        public void BeforeIn(List<MEventBoostCardObject> boostList = null, bool isBoostParam = false)
        {
            m_boostList = boostList;
            m_isBoostParam = isBoostParam;
        }

        /// <summary>
        /// 比較する
        /// </summary>
        private void compare()
        {
            // Each of the three blocks compares the after value with the before value: before 120
            // and after 150 gives Up, 150 and 150 gives Keep, and 150 and 120 gives Down.
            Param.ChangeType comedyType = Param.ChangeType.Keep;
            if (m_after.paramCo.num > m_before.paramCo.num)
            {
                comedyType = Param.ChangeType.Up;
            }
            else if (m_after.paramCo.num == m_before.paramCo.num)
            {
                comedyType = Param.ChangeType.Keep;
            }
            else if (m_after.paramCo.num < m_before.paramCo.num)
            {
                comedyType = Param.ChangeType.Down;
            }
            // Only the after panel is recoloured and given an arrow; the before panel keeps the
            // plain number set by its own Draw.
            m_after.paramCo.SetNumAndSprite(comedyType);

            Param.ChangeType actionType = Param.ChangeType.Keep;
            if (m_after.paramAc.num > m_before.paramAc.num)
            {
                actionType = Param.ChangeType.Up;
            }
            else if (m_after.paramAc.num == m_before.paramAc.num)
            {
                actionType = Param.ChangeType.Keep;
            }
            else if (m_after.paramAc.num < m_before.paramAc.num)
            {
                actionType = Param.ChangeType.Down;
            }
            m_after.paramAc.SetNumAndSprite(actionType);

            Param.ChangeType seriousType = Param.ChangeType.Keep;
            if (m_after.paramSr.num > m_before.paramSr.num)
            {
                seriousType = Param.ChangeType.Up;
            }
            else if (m_after.paramSr.num == m_before.paramSr.num)
            {
                seriousType = Param.ChangeType.Keep;
            }
            else if (m_after.paramSr.num < m_before.paramSr.num)
            {
                seriousType = Param.ChangeType.Down;
            }
            m_after.paramSr.SetNumAndSprite(seriousType);
        }

        public void DrawBefore(long cardNumber, List<MEventBoostCardObject> boostList = null, bool isBoost = false)
        {
            // -1 marks an empty slot, so the panel is cleared rather than looked up in the user's
            // cards.
            if (cardNumber == -1) m_before.Reset();
            else m_before.Draw(cardNumber, boostList, isBoost);
        }

        public void DrawAfrer(long cardNumber, List<MEventBoostCardObject> boostList = null, bool isBoost = false)
        {
            if (cardNumber == -1)
            {
                m_after.Reset();
            }
            else
            {
                m_after.Draw(cardNumber, boostList, isBoost);
                // The comparison reads the before panel's current numbers, so the result reflects
                // whatever DrawBefore last set, or zeros after a Reset.
                compare();
            }
        }
    }

    [Serializable]
    public class CardDetail
    {
        [SerializeField]
        private GameObject m_linkItem;
        [SerializeField]
        private Closeness m_closeness;
        [SerializeField]
        private Mark m_evolution;
        [SerializeField]
        private Mark m_training;
        [SerializeField]
        private Param m_paramCo;
        [SerializeField]
        private Param m_paramAc;
        [SerializeField]
        private Param m_paramSr;
        [SerializeField]
        private Skill m_leadSkill;
        [SerializeField]
        private Skill m_adlibSkill;

        private UICardIcon m_cardIcon;
        private long m_current_card_num;
        private string m_tagName;

        // 初期化
        public void Setup(string tagName, Action<long> onLongTap)
        {
            m_tagName = tagName;
            // The card icon prefab is created once, as a child of m_linkItem under the given tag,
            // and every later Draw and Reset reuses it.
            m_cardIcon = AppUIManager.CreateInstance("Prefab/UI/CardIcon/CardIcon.prefab", m_linkItem, m_tagName).GetComponent<UICardIcon>();
            m_cardIcon.DisabledScrollViewItem();

            // The closure reads m_current_card_num when the tap happens, so it reports the card
            // drawn most recently rather than the card at setup time.
            LongTapHelper.Get(m_cardIcon.gameObject).OnLongTap = () =>
            {
                onLongTap(m_current_card_num);
            };
        }

        // 詳細表示
        public void Draw(long card_num, List<MEventBoostCardObject> boostList = null, bool isBoost = false)
        {
            //このIDを持つユーザカードの情報
            m_current_card_num = card_num;
            // The user card gives the master card id, and the master card then gives the bloom
            // group for the intimacy lookup and the chara id.
            var uCard = SysUser.GetCardObject(card_num);
            var card = SysMaster.GetCardObject(uCard.card_id);
            var userIntimacy = SysUser.GetUCardIntimacyObject(card.bloom_group_id);
            var chara = SysMaster.GetCharaObject(card.chara_id);

            int cardLimitIntimacy = SysMaster.GetIntimacyMax_01(uCard.card_id);

            m_cardIcon.SetTexture(uCard.card_id, true, m_tagName);
            m_cardIcon.col.enabled = true;

            //親密度
            if (userIntimacy == null)
            {
                m_closeness.Set(0, cardLimitIntimacy);
            }
            else
            {
                m_closeness.Set(userIntimacy.intimacy, cardLimitIntimacy);
            }

            m_evolution.Set(card.bloom);

            // The special-training count drives the training marks in the same way that the bloom
            // count drives the evolution marks.
            m_training.Set(uCard.specialtraining);

            SysMaster.CardParamator cardParam = null;
            var boostCard = SysMaster.GetBoostCardObject(boostList, uCard.card_id);
            // The boost coefficient is applied only when the caller asks for a boost and the card
            // is also found in the boost list; the coefficient is stored as a string and parsed
            // with double.Parse, which throws on a badly formed value.
            if (boostCard != null && isBoost)
            {
                cardParam = SysMaster.GetCardParamator(uCard.card_id, uCard.card_level, uCard.specialtraining, double.Parse(boostCard.parameter_coefficient));
            }
            else
            {
                cardParam = SysMaster.GetCardParamator(uCard.card_id, uCard.card_level, uCard.specialtraining, null);
            }

            m_paramCo.SetNum(cardParam.comedy);

            m_paramAc.SetNum(cardParam.action);

            m_paramSr.SetNum(cardParam.serious);

            // スキルレベル
            int starLevel = uCard.star_level;

            // リーダースキル
            if (card.skill_star_id == null)
            {
                m_leadSkill.SetText(string.Empty);
            }
            else
            {
                m_leadSkill.SetText(SysMaster.GetStarSkillEffectString(uCard.card_id, starLevel, m_tagName));
            }
            m_leadSkill.SetLevel(SysString.Level + starLevel);

            // The adlib skill level is derived from the special-training count, not from
            // star_level.
            int adlib = SysUser.GetAdlibSkillLevel(uCard.specialtraining);
            // アドリブスキル
            if (card.skill_adlib_id == null)
            {
                m_adlibSkill.SetText(string.Empty);
            }
            else
            {
                m_adlibSkill.SetText(SysMaster.GetAdlibSkillEffectString(uCard.card_id, adlib, m_tagName));
            }
            m_adlibSkill.SetLevel(SysString.Level + adlib);
        }

        public void Reset()
        {
            // The icon is given -1 in place of a card id, and its collider is turned off so an
            // empty slot cannot be tapped.
            m_cardIcon.SetTexture(-1, true, m_tagName);
            m_cardIcon.col.enabled = false;
            m_closeness.Set(0, 0);
            m_evolution.Enable(false);
            m_training.Enable(false);
            m_paramCo.SetNum(0);
            // Each parameter goes back to 0 with no arrow; SetNum writes the number without colour
            // markup.
            m_paramCo.SetSprite(Param.ChangeType.Keep);
            m_paramAc.SetNum(0);
            m_paramAc.SetSprite(Param.ChangeType.Keep);
            m_paramSr.SetNum(0);
            m_paramSr.SetSprite(Param.ChangeType.Keep);
            m_leadSkill.SetDefault();
            m_adlibSkill.SetDefault();
        }

        public Param paramCo { get { return m_paramCo; } }

        public Param paramAc { get { return m_paramAc; } }

        public Param paramSr { get { return m_paramSr; } }
    }

    [Serializable]
    public class Closeness
    {
        [SerializeField]
        private UISprite m_gauge01;
        [SerializeField]
        private UISprite m_gauge02;
        [SerializeField]
        private UISprite m_gauge03;
        [SerializeField]
        private UISprite m_gaugeBase01;
        [SerializeField]
        private UISprite m_gaugeBase02;
        [SerializeField]
        private UISprite m_gaugeBase03;

        public void Set(int closenessNum, int max)
        {
            // Drawing the three gauges and their bases is left entirely to SysUser.SetIntimacy,
            // which receives the current and maximum values.
            SysUser.SetIntimacy(closenessNum, max, m_gauge01, m_gauge02, m_gauge03, m_gaugeBase01, m_gaugeBase02, m_gaugeBase03, true);
        }
    }

    [Serializable]
    public class Mark
    {
        [SerializeField]
        private UISprite m_mark01;
        [SerializeField]
        private UISprite m_mark02;
        [SerializeField]
        private UISprite m_mark03;
        [SerializeField]
        private UISprite m_markBase01;
        [SerializeField]
        private UISprite m_markBase02;
        [SerializeField]
        private UISprite m_markBase03;

        public void Set(int markNum)
        {
            // All marks and bases are switched on first, and then marks above markNum are hidden:
            // markNum 2 shows marks 1 and 2, hides mark 3, and leaves all three bases visible.
            Enable(true);

            m_mark01.enabled = (markNum >= 1);
            m_mark02.enabled = (markNum >= 2);
            // The third mark is optional, so the same class can drive a row of only two marks.
            if (m_mark03 != null)
            {
                m_mark03.enabled = (markNum >= 3);
            }
        }

        public void Enable(bool enable)
        {
            m_mark01.enabled = enable;
            m_markBase01.enabled = enable;
            m_mark02.enabled = enable;
            m_markBase02.enabled = enable;
            // The third pair is toggled only when both its mark and its base are assigned.
            if (m_mark03 != null && m_markBase03 != null)
            {
                m_mark03.enabled = enable;
                m_markBase03.enabled = enable;
            }
        }
    }

    [Serializable]
    public class Skill
    {
        [SerializeField]
        private UILabel m_labelLevel;
        [SerializeField]
        private UILabel m_labelText;

        public void SetDefault()
        {
            m_labelLevel.text = string.Empty;
            m_labelText.text = string.Empty;
        }

        /// <summary>
        /// テキストを表示
        /// </summary>
        /// <param name="str"></param>
        public void SetText(string str)
        {
            m_labelText.text = str;
        }

        public void SetLevel(string str)
        {
            m_labelLevel.text = str;
        }
    }

    [Serializable]
    public class Param
    {
        // 上昇状態 列挙型
        public enum ChangeType
        {
            Up, Keep, Down
        }

        [SerializeField]
        private UILabel m_labelNum;
        [SerializeField]
        private UISprite m_upDownSprite;

        /// <summary>
        /// Holds the last value passed to SetNum; compare reads it from both panels.
        /// </summary>
        public int num { get; private set; }
        
        private string m_color;

        public void SetSprite(ChangeType Type)
        {
            if (m_upDownSprite == null)
            {
                return;
            }
            switch (Type)
            {
                case ChangeType.Up:
                    m_upDownSprite.spriteName = "ArrowUp";
                    break;
                case ChangeType.Keep:
                    m_upDownSprite.spriteName = string.Empty;
                    break;
                case ChangeType.Down:
                    m_upDownSprite.spriteName = "ArrowDw";
                    break;
            }
        }

        /// <summary>
        /// Writes the plain number; SetNumColor may later rewrite the same label with colour markup
        /// around this value.
        /// </summary>
        public void SetNum(int paramNum)
        {
            this.num = paramNum;
            m_labelNum.text = this.num.ToString();
        }

        public void SetNumColor(ChangeType Type)
        {
            switch (Type)
            {
                case ChangeType.Up:
                    // The bracketed hex code is NGUI inline colour markup placed before the
                    // number, e.g. Up with 150 becomes [FF0099FF]150.
                    m_labelNum.text = "[FF0099FF]" + this.num;
                    break;
                case ChangeType.Keep:
                    m_labelNum.text = "[323232FF]" + this.num;
                    break;
                case ChangeType.Down:
                    m_labelNum.text = "[1374E1FF]" + this.num;
                    break;
            }
        }

        /// <summary>
        /// Colours the number first and then sets the arrow; the number must already have been
        /// stored by SetNum.
        /// </summary>
        public void SetNumAndSprite(ChangeType Type)
        {
            SetNumColor(Type);
            SetSprite(Type);
        }
    }
}
