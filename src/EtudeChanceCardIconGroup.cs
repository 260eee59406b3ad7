/*
 * Manages a row of card icons and tracks which are selected in a bitmask, one bit per card.
 * Setting fills the icons from the chara id list in the etude start response and wires each click
 * to flip that card's bit and pass the index and new state to the caller. Open, Out and InContinue
 * run an action on each selected card in index order and give the caller's callback to the last
 * one, or call it at once when none are selected. Out reloads the icons from the tipping change
 * response when it finishes. Result makes the blooms shine at positions whose chara id occurs two
 * or more times in that response.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
[Serializable]
public class EtudeChanceCardIconGroup
{
    private CardBit m_cardBit;
    
    /// <summary>
    /// Index 0 maps to the highest bit: with m_maxNum 3, index 0 is 4, index 1 is 2 and index 2 is
    /// 1.
    /// </summary>
    public class CardBit
    {
        int m_changeBit;
        int m_maxNum;

        public CardBit(int num_)
        {
            m_maxNum = num_;
            m_changeBit = 0;
        }

        public int Bit { get { return m_changeBit; } }
        public bool ExsitChange { get { return ( m_changeBit != 0 ); } }

        /// <summary>
        /// XOR toggles the bit, and the return value says whether it is now set. With m_maxNum 3,
        /// Change(0) from 0 gives 4 and returns true; calling it again gives 0 and returns false.
        /// </summary>
        public bool Change(int idx_)
        {
            int bit = getBit(idx_);
            // 負の値はエラー.
            if ( bit < 1 )
            {
                return false;
            }
            m_changeBit = m_changeBit ^ bit;
            return ( ( m_changeBit & bit ) != 0 );
        }

        /// <summary>
        /// Sets every bit by summing them, e.g. 4+2+1 = 7 for three cards.
        /// </summary>
        public void AllChange()
        {
            m_changeBit = 0;
            for ( int i = 0; i < m_maxNum; i++ )
            {
                m_changeBit += getBit(i);
            }
        }

        public void Reset()
        {
            m_changeBit = 0;
        }

        public bool IsChange(int idx_)
        {
            int bit = getBit(idx_);
            // 負の値はエラー.
            if ( bit < 1 )
            {
                return false;
            }
            return (( m_changeBit & bit ) != 0);
        }

        /// <summary>
        /// Counts by testing each index in turn rather than counting bits directly.
        /// </summary>
        public int GetChangeCount()
        {
            int num = 0;
            for ( int i = 0; i < m_maxNum; i++ )
            {
                if ( !IsChange(i) )
                    continue;
                num++;
            }
            return num;
        }

        /// <summary>
        /// Returns -1 for an index at or beyond m_maxNum, which Change and IsChange reject through
        /// their bit &lt; 1 checks.
        /// </summary>
        int getBit(int idx_)
        {
            if ( idx_ >= m_maxNum )
            {
                return -1;
            }
            return 1 << ( m_maxNum - 1 - idx_ );
        }
    }

    [SerializeField]
    EtudeChanceBloomIconGroup m_blooms = null;
    [SerializeField]
    EtudeChanceCardIcon[] m_iconList = null;

    MonoBehaviour m_mono;

    /// <summary>
    /// Reads the stored response on each access, so it always reflects the latest stored data.
    /// </summary>
    public Comm.Core.Api.Etude.Start.Response.Root EtudeStart
    {
        get {
            return Comm.ApiCommManager.Instance.DataStoreReader.EtudeStart;
        }
    }

    public Comm.Core.Api.Tipping.Change.Response.Root TippingChange
    {
        get
        {
            return Comm.ApiCommManager.Instance.DataStoreReader.TippingChange;
        }
    }

    public CardBit Bit { get { return m_cardBit; } }

    EtudeChanceSoundManager Sound { get { return MonoSingleton<EtudeChanceSoundManager>.Instance; } }

    /// <summary>
    /// No paths are added, so this returns an empty array.
    /// </summary>
    public static string[] DownloadPaths( )
    {
        // 画像のパス.
        List<string> list = new List<string>();

        return list.ToArray();
    }

    public void Unload()
    {
    }

    /// <summary>
    /// getIconSprite passes a key's position in the key enumeration as the sprite index, not the
    /// key itself.
    /// </summary>
    readonly Dictionary<int, string> m_iconSprites = new Dictionary<int, string>()
    {
        {1, "ChanceCard_01" },
        {2, "ChanceCard_02" },
        {4, "ChanceCard_03" },
        {3, "ChanceCard_04" },
    };

    /// <summary>
    /// Returns early when the list is null or its length differs from m_iconList; m_cardBit is then
    /// not created, and Open, Out and InContinue all need it.
    /// </summary>
    public void Setting(MonoBehaviour mono_, Action<int, bool> btnEvent_)
    {
        if ( EtudeStart.body.tipping_chara_icon_list == null )
            return;

        m_mono = mono_;
        int[] charaIds = EtudeStart.body.tipping_chara_icon_list;
        int num = charaIds.Length;
        int listNum = m_iconList.Length;
        if ( listNum > num )
        {
            App.Log("responce charaicon length short.");
            return;
        }
        if ( listNum < num)
        {
            App.Log("responce charaicon length long.");
            return;
        }

        m_cardBit = new CardBit(listNum);

        setIcons(EtudeStart.body.tipping_chara_icon_list);

        for ( int i = 0; i < listNum; i++ )
        {
            // The for-loop variable is shared across iterations, so each delegate captures its own
            // copy.
            int idx = i;
            m_iconList[i].SetEvent(
                delegate ( bool on_ )
                {
                    // The icon has already toggled its frame, so flipping the bit here keeps the
                    // bit and the frame in step; on_ is the frame's new state.
                    m_cardBit.Change(idx);
                    btnEvent_(idx, on_);   
                }
            );
        }

        m_blooms.Disable();
    }

    public void Destroy()
    {
    }

    public void Result()
    {
        iconShine();
    }

    /// <summary>
    /// Does nothing when there is no tipping change or no chara id repeats, so Shine is not called.
    /// beforeIcons is indexed up to m_iconList.Length.
    /// </summary>
    void iconShine()
    {
        List<int> charaIds = hitCharaIds();
        if ( charaIds == null )
            return;
        if ( charaIds.Count < 1 )
            return;
        int[] beforeIcons = TippingChange.body.tipping_chara_icon_list;
        int num = m_iconList.Length;
        for ( int i = 0; i < num; i++ )
        {
            int charaId = beforeIcons[i];
            m_blooms.SetIconShine(i, charaIds.Contains(charaId));
        }
        m_blooms.Shine(null);
    }

    /// <summary>
    /// With all_, every card is selected first. The timed sequence runs as its own coroutine on
    /// m_mono, so this method yields once and returns before the cards finish. result_ goes to the
    /// last card's In, or runs at once when none are selected.
    /// </summary>
    public IEnumerator InContinue(Action result_, bool all_ = false)
    {
        if ( all_ )
        {
            m_cardBit.AllChange();
        }
        m_mono.StartCoroutine(
            getChanges(
                delegate (int idx_) { inIcon(m_iconList[idx_]);   },
                delegate (int idx_) { inIcon(m_iconList[idx_], result_); },
                result_
            , 0.1f)
       );
        yield return null;
    }

    /// <summary>
    /// getChanges runs synchronously, so the flags are already read before Reset clears every
    /// selection. Only the last card plays the open cue.
    /// </summary>
    public void Open(Action result_)
    {
        getChanges(
            delegate (int idx_) { m_iconList[idx_].Open(); },
            delegate (int idx_) { Sound.SE.CardOpen(); m_iconList[idx_].Open(result_); },
            result_
        );
        m_cardBit.Reset();
    }

    /// <summary>
    /// finish serves both the last card's Out and the case with no selection. Bits are not reset
    /// here.
    /// </summary>
    public void Out(Action result_)
    {
        Action finish = delegate ()
        {
            setIcons(TippingChange.body.tipping_chara_icon_list);
            result_();
        };
        getChanges(
            delegate (int idx_) { Sound.SE.CardMove(); m_iconList[idx_].Out(); },
            delegate (int idx_) { Sound.SE.CardMove(); m_iconList[idx_].Out(finish); },
            finish
        );
    }

    public void Disable()
    {
        int num = m_iconList.Length;
        for ( int i = 0; i < num; i++ )
        {
            m_iconList[i].Disable();
        }
    }

    public void Enable()
    {
        int num = m_iconList.Length;
        for ( int i = 0; i < num; i++ )
        {
            m_iconList[i].Enable();
        }
    }

    /// <summary>
    /// Example: cards 1 and 3 of 4 are selected, so changeNum is 2. At i=1 count is 1 and change_
    /// runs; at i=3 count is 2 and last runs.
    /// </summary>
    void getChanges(Action<int> change_, Action<int> last, Action none_)
    {
        int num = m_iconList.Length;
        int changeNum = m_cardBit.GetChangeCount();
        if ( changeNum == 0 )
        {
            none_();
            return;
        }
        bool[] changeful = changeFlgs();
        int count = 0;
        for ( int i = 0; i < num; i++ )
        {
            if ( !changeful[i] )
                continue;
            count++;
            if ( count != changeNum )
            {
                change_(i);
            }
            else
            {
                last(i);
            }
        }
    }

    /// <summary>
    /// Same selection walk as above, but waits waitSecond_ after each card, including the last.
    /// </summary>
    IEnumerator getChanges(Action<int> change_, Action<int> last_, Action none_, float waitSecond_)
    {
        int num = m_iconList.Length;
        int changeNum = m_cardBit.GetChangeCount();
        if ( changeNum == 0 )
        {
            none_();
            yield break;
        }
        bool[] changeful = changeFlgs();
        int count = 0;
        for ( int i = 0; i < num; i++ )
        {
            if ( !changeful[i] )
                continue;
            count++;
            if ( count != changeNum )
            {
                change_(i);
            }
            else
            {
                last_(i);
            }
            yield return new WaitForSeconds(waitSecond_);
        }
    }

    /// <summary>
    /// Takes a snapshot of the bits, one flag per icon index.
    /// </summary>
    bool[] changeFlgs()
    {
        List<bool> list = new List<bool>();
        int num = m_iconList.Length;
        for ( int i = 0; i < num; i++ )
        {
            bool flg = false;
            if ( m_cardBit.IsChange(i) )
            {
               flg = true;
            }
            list.Add(flg);
        }
        return list.ToArray();
    }

    void inIcon( EtudeChanceCardIcon icon_, Action result_ = null)
    {
        Sound.SE.CardMove();
        icon_.In(result_);
    }

    /// <summary>
    /// Positions in charaIds_ map directly to icon indexes.
    /// </summary>
    public void setIcons(int[] charaIds_)
    {
        int num = charaIds_.Length;
        for ( int i = 0;  i < num; i++ )
        { 
            int charaId = charaIds_[i];
            {
                setIcon( i, charaId );
            }
        }
    }

    /// <summary>
    /// The card icon and the bloom at the same index get the same sprite. An id with no entry gets
    /// no callback, so both keep their previous sprite.
    /// </summary>
    void setIcon(int idx_, int charaId_ )
    {          
        getIconSprite( charaId_,
              delegate ( int spriteIdx_, string spritenName_ )
              {
                  m_iconList[idx_].SetIcon(spritenName_);
                  m_blooms.SetIcon(idx_, spriteIdx_, spritenName_);
              }
          );        
    }

    /// <summary>
    /// Example: charaId 4 is the third key, so result_ gets (2, "ChanceCard_03").
    /// </summary>
    void getIconSprite(int charaId_, Action<int, string> result_)
    {
        List<int> keyList = new List<int>(m_iconSprites.Keys);
        int num = keyList.Count;
        for ( int i = 0; i < num; i++ )
        {
            int caId = keyList[i];
            if ( charaId_ != caId )
                continue;
            result_(i, m_iconSprites[caId]);
        }
    }

    /// <summary>
    /// Counts occurrences of each id and keeps those seen two or more times: [2,5,2] gives {2:2,
    /// 5:1} and returns [2]. Returns null when there is no tipping change response.
    /// </summary>
    List<int> hitCharaIds()
    {
        if ( TippingChange == null )
            return null;
        int[] beforeIcons = TippingChange.body.tipping_chara_icon_list;
        List<int> responceIds = new List<int>();
        Dictionary<int, int> icons = new Dictionary<int, int>();
        int num = beforeIcons.Length;
        for ( int i = 0; i < num; i++ )
        {
            int charaId = beforeIcons[i];
            App.Log("hitCharaIds response charaid:" + charaId);
            if ( !icons.ContainsKey(charaId) )
            {
                icons.Add(charaId, 1);
            }
            else
            {
                icons[charaId]++;
            }
        }
        List<int> keyList = new List<int>(icons.Keys);
        num = keyList.Count;
        for ( int i = 0; i < num; i++ )
        {
            int charaId = keyList[i];
            int count = icons[charaId];
            if ( count < 2 )
                continue;
            App.Log("hitCharaIds hit charaid:" + charaId);
            responceIds.Add(charaId);
        }
        return responceIds;
    }

}
