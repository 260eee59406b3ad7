/*
 * Runs a paged tutorial guide dialog. Setup stores the Guide pages, the optional linked UI and the
 * button callbacks. In then shows the dialog, fills the current page and plays the In animations
 * of the upper, lower and filter parts. Next and Back step m_page and refresh the text, image and
 * button states. Closing can first report progress to the server, then plays the Out animations.
 * It either reveals the linked UI, which is dismissed by tapping the filter, or goes straight to
 * onFinish, which hides the dialog and runs the caller's finish callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// チュートリアルダイアログ.
/// </summary>
public class TutorialDialog : MonoBehaviour
{
	/// <summary>
	/// ガイド.
	/// </summary>
	public class Guide
	{
		public Texture texture;
		public string  text;
	}

	/// <summary>
	/// アニメーションオブジェクト.
	/// </summary>
	[Serializable]
	private class AnimetorObject
	{
		[SerializeField]
		private Animator m_anime;

		/// <summary>
		/// Created on first access through Anime rather than when the object loads.
		/// </summary>
		private AnimatorHelper m_animeHelper    = null;
        private System.Action  m_finishDel      = null;

        public GameObject Self
		{
			get { return m_anime.gameObject; }
		}

		private AnimatorHelper Anime
		{
			get { return m_animeHelper ?? (m_animeHelper = AnimatorHelper.Get(m_anime)); }
		}

		public void Stop()
		{
			Anime.Stop();
		}

        public void In(System.Action finishDel = null)
        {
            this.play("In", finishDel);
        }

        public void Out(System.Action finishDel = null)
        {
            this.play("Out", finishDel);
        }

        public void On(System.Action finishDel = null)
        {
            this.play("On", finishDel);
        }

        public void Off(System.Action finishDel = null)
        {
            this.play("Off", finishDel);
        }

		private void play(string animeName, System.Action finishDel)
		{
			// The collider switch is turned on when an animation starts and forced off in its
			// completion callback.
			AppUICollider.On();

			System.Action functor = () =>
			{
				AppUICollider.ForceOff();

                if (finishDel != null)
				{
					finishDel();
				}
			};

			// m_finishDel is overwritten, so only the callback of the latest play is kept.
			Stop();
			m_finishDel = functor;
			Anime.Play(animeName, (go) =>
			{
				onFinish();
			}, null);
		}

		private void onFinish()
		{
			if (m_finishDel != null)
			{
				m_finishDel();
			}
		}
	}

	/// <summary>
	/// ボタンの変色.
	/// </summary>
	[Serializable]
	private class ButtonColor
	{
		[SerializeField]
		private BoxCollider m_collider;

		[SerializeField]
		private PrideRia.WidgetColorContainer m_spriteColor;

		[SerializeField]
		private PrideRia.UILabelColorContainer m_labelColor;

        public void Select(bool ret)
        {
            // Index 0 is the enabled colour set and 1 the disabled one. The collider is enabled
            // only when ret is true, so a greyed button cannot be clicked.
            int target = ret ? OnColorIndex : OffColorIndex;

            m_spriteColor.ApplyColorIndex = target;
            m_labelColor.ApplyColorIndex  = target;

            m_collider.enabled            = ret;
        }

        public System.Action OkDel
        {
            set
            {
                // Each assignment adds another handler rather than replacing one, so assigning
                // twice makes a click run both actions.
                AppClickSoundEventOk.Get(m_collider.gameObject).onClick += (go) =>
                {
                    value();
                };
            }
        }

        public System.Action ClickDel
        {
            set
            {
                AppClickSoundEventClick.Get(m_collider.gameObject).onClick += (go) =>
                {
                    value();
                };
            }
        }
    }

	/// <summary>
	/// 上段
	/// </summary>
	[Serializable]
	private class Upper : AnimetorObject
	{
		[SerializeField]
		private UITexture m_texture;

		public Texture Image
		{
			set { m_texture.mainTexture = value; }
		}
	}

	/// <summary>
	/// 下段
	/// </summary>
	[Serializable]
	private class Lower : AnimetorObject
	{
		[SerializeField]
		private GameObject m_close;

		[SerializeField]
		private ButtonColor m_next;

		[SerializeField]
		private ButtonColor m_back;

		[SerializeField]
        private UILabel m_text;

		[SerializeField]
		private UILabel m_page;

        public void Init(System.Action close, System.Action next, System.Action back)
        {
            m_next.OkDel    = next;
            m_back.ClickDel = back;

            AppClickSoundEventClose.Get(m_close).onClick += (go) =>
            {
                close();
            };
        }

        public void SetPage(int now, int max)
        {
            // Shows a 1-based page count; for example now 2 and max 5 shows 2/5.
            m_page.text = now + "/" + max;
        }

		public string Text
		{
			set { m_text.text = value; }
		}

        public bool SelectNext
        {
            set { m_next.Select(value); }
        }

        public bool SelectBack
        {
            set { m_back.Select(value); }
        }
    }

    [SerializeField]
	private AnimetorObject m_filter;

	[SerializeField]
	private Lower m_lower;

	[SerializeField]
	private Upper m_upper;

    [SerializeField]
    private GameObject m_link;

    private int m_page;
	private List<Guide> m_guides;

	private System.Action m_finishDel;

	private AnimatorHelper m_animeUI;

    private const int OnColorIndex  = 0;
    private const int OffColorIndex = 1;

    public GameObject Link
    {
        get { return m_link; }
    }

    public void Setup(List<Guide> guides, GameObject ui)
	{
        // 必ずオフにする
        this.gameObject.SetActive(false);

		m_guides = guides;

        m_link = ui;

        // The linked UI starts hidden and is only shown by onUI after the lower panel's Out
        // animation.
        if (m_link != null)
        {
            m_link.SetActive(false);

            m_animeUI = AnimatorHelper.Get(m_link);
        }

		m_lower.Init(this.onClose, this.onNext, this.onBack);

		// 上部の空きがないとき消す
		var guide = m_guides[m_page];
		// m_page is 0 on the first Setup, so only the first guide decides whether the upper panel
		// stays hidden from then on. guides must hold at least one entry.
		if(guide.texture == null)
		{
			m_upper.Self.SetActive(false);
		}
	}

    bool      m_isFilter        = false;
    TutorialSubDef.ScreenType m_type;
    bool      m_isSendRequest;

    private void setPage()
	{
		Guide guide = m_guides[m_page];

        var max = m_guides.Count;

		// m_page is zero-based, so page 0 of 3 shows 1/3.
		m_lower.SetPage((m_page + 1), max);

		m_lower.Text = guide.text;
		// A page without a texture keeps the previous page's image.
		if(guide.texture != null)
		{
			m_upper.Image = guide.texture;
		}

        // With 3 pages, index 2 disables Next and index 0 disables Back. Disabling also turns off
        // the collider, which keeps onNext and onBack inside the list.
        m_lower.SelectNext = !( (m_page + 1) == max); // 最後のページは次への
        m_lower.SelectBack = ! ( m_page <= 0);        // 最初のページは前への
    }

    private void onFinish()
	{
        this.gameObject.SetActive(false);

		if (m_finishDel != null)
		{
			// The delegate is cleared before it is invoked, so it runs at most once and a new
			// delegate set by the callback is not wiped.
			var functor = m_finishDel;
			m_finishDel = null;
			functor.Invoke();
        }
	}

	private void onClose()
	{
        // Only dialogs opened with a typeId report completion, and the close then waits for a
        // successful response.
        if (m_isSendRequest)
        {
            // 進捗の管理を行っていないため、チュートリアルの進捗管理APIを叩いて、サーバーに終わったことを送る
            this.request();
        }
        else
        {
    		this.close();
        }
	}

    private void onNext()
	{
        m_page++;
        this.setPage();
	}

    private void onBack()
	{
        m_page--;
        this.setPage();
    }

    private void close()
    {
        if(m_upper.Self.activeSelf)
    	{
    		m_upper.Out();
    	}
    	
        if (m_link != null)
        {
            // With linked UI, onFinish is deferred until the filter is tapped in onUI, and the
            // filter's Out is played there instead.
            m_lower.Out(this.onUI);
        }
        else
        {
            m_lower.Out(this.onFinish);

            // The filter only needs its Out animation if In actually played it.
            if (m_isFilter)
            {
                m_filter.Out();
            }
        }
    }

    private void onUI()
    {
        m_link.SetActive(true);
        m_animeUI.Play("In", null, null);
        m_filter.In();

        // Tapping the filter plays the link's Out animation and, once the filter's Out finishes,
        // calls onFinish.
        AppClickSoundEventClick.Get(m_filter.Self).onClick += (go) =>
        {
            m_animeUI.Play("Out", null, null);
            m_filter.Out(this.onFinish);
        };
    }

    /// <summary>
    /// オープン.
    /// </summary>
    /// <param name="finishDel">終了時処理.</param>
    /// <param name="typeId">送信する画面種別.</param>
    public void In(System.Action finishDel, int? typeId = null)
    {
        this.gameObject.SetActive(true);

        m_finishDel = finishDel;

        // A typeId makes close send the matching ScreenType to the server before closing.
        if (typeId != null)
        {
            m_isSendRequest = true;
            m_type = (TutorialSubDef.ScreenType)typeId.Value;
        }
        else
        {
            m_isSendRequest = false;
        }

        this.setPage();

        if (m_upper.Self.activeSelf)
        {
            m_upper.In();
        }

        m_lower.In();

        // No filter is played when the manager already reports IsFilter, and m_isFilter records
        // this for close.
        if( MonoSingleton<TutorialMainManager>.Instance != null &&
            MonoSingleton<TutorialMainManager>.Instance.IsFilter)
        {
            // すでに取得済で吹き出しのみならフィルターは掛けない
            m_isFilter = false;
        }
        else
        {
            m_isFilter = true;
            m_filter.In();
        }
    }

    void request()
    {
        SysRequestTutorial.SetSub(this.m_type,
            (Comm.Api.enStatusCode statusCode) =>
            {
                if (statusCode != Comm.Api.enStatusCode.OK)
                {
                    // On failure the error dialog opens and this dialog stays open, so the close
                    // button can be pressed again.
                    DialogNetworkError.OpenTop(statusCode);
                    return;
                }

                this.close();
            });
    }
}
