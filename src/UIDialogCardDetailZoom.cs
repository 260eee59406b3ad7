/*
 * Lets the player tap a card picture to switch between a small view and an enlarged view. Setup
 * connects the tap to playAnime and must run before Init, which reads the card's master data and
 * shows the small texture. Each tap moves a three-state machine: from Small it loads the large
 * texture and plays "In", and from Large it loads the small texture and plays "Out". Taps during
 * Move are ignored until the animation callback sets the next state. OnStart fires when zooming in
 * begins, and OnEnd fires when zooming out finishes.
 */
using Comm.Core.Api;
using System;
using UnityEngine;

public class UIDialogCardDetailZoom : MonoBehaviour
{
    private enum CardSize
    {
        /// <summary>
        /// Small starts at 2, so Large is 3; this number is written into the plus sprite name, e.g.
        /// Small with rarity 4 gives Plus02_Rarity04.
        /// </summary>
        Small = 2,
        Large,
    }

    private enum CurrentState
    {
        Small,
        Move,
        Large,
    }

    public Action OnStart;
    public Action OnEnd;

    [SerializeField]
    private UITexture m_texture;

    [SerializeField]
    private BoxCollider m_col;

    [SerializeField]
    private Animator m_animeMain;

    [SerializeField]
    private UITransformTransition m_transition;

    [SerializeField]
    private UISprite m_plus;

    private AnimatorHelper m_anime;
    private CurrentState m_currentState;

    private int m_card_id;
    private int m_chara_id;
    private int m_rarity;
    private int m_bloomCount;

    public void Setup()
    {
        m_anime = AnimatorHelper.Get(m_animeMain);
        m_plus.gameObject.SetActive(true);

        UIEventListener.Get(m_col.gameObject).onClick += (go) =>
        {
            playAnime();
        };
    }

    public void Init(int cardID)
    {
        m_card_id = cardID;
        var card = SysMaster.GetCardObject(cardID);
        m_chara_id = card.chara_id;
        m_rarity = card.rarity;
        m_bloomCount = card.bloom;

        m_currentState = CurrentState.Small;
        loadTextureAsync(CardSize.Small);
        setPlusMark(CardSize.Small);
    }

    private void playAnime()
    {
        if (m_currentState == CurrentState.Small)
        {
            //プレイシートマネージャへ
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();

            //拡大
            if (OnStart != null) OnStart();
            //OriginPosは既に登録されている状態なので再登録する必要はない。
            m_transition.OnInit();
            // Move matches neither branch, so further taps do nothing until the In animation's
            // callback sets Large.
            m_currentState = CurrentState.Move;

            loadTextureAsync(CardSize.Large);

            m_anime.Stop();
            m_anime.Play("In", (go) =>
            {
                m_currentState = CurrentState.Large;
                setPlusMark(CardSize.Large);
            }, null);
        }
        else if (m_currentState == CurrentState.Large)
        {
            //プレイシートマネージャへ
            MonoSingleton<AppBasicCueSheet>.Instance.ClickPlay();
            m_currentState = CurrentState.Move;

            m_anime.Stop();
            loadTextureAsync(CardSize.Small);

            //小さくする
            m_anime.Play("Out", (go) =>
            {
                if (OnEnd != null) OnEnd();
                m_currentState = CurrentState.Small;
                setPlusMark(CardSize.Small);
            }, null);
        }
    }

    //プラス版判定
    private void setPlusMark(CardSize size)
    {
        var mark = string.Empty;
        // Only a bloom count of exactly 2 builds a sprite name; every other count assigns an empty
        // name.
        if (m_bloomCount == 2) mark = string.Format("Plus0{0}_Rarity0{1}", (int)size, m_rarity);
        m_plus.spriteName = mark;
    }

    private void loadTextureAsync(CardSize size)
    {
        var path = string.Empty;
        // Small reads the Card02 path, and any other size reads the Card03 path.
        if (size == CardSize.Small)
        {
            path = SysPath.GetCard02(m_card_id);
        }
        else
        {
            path = SysPath.GetCard03(m_card_id);
        }

        //テクスチャ
        AppResourceManager.LoadAsync<Texture>(tex =>
        {
            m_texture.mainTexture = tex;
        }, path, "CardTexture");
    }
}
