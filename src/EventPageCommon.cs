using System;
using static Sys;
using UnityEngine;
using Comm.Core.Api.GenericObjects.Master.MEvent;

/// <summary>
/// イベントページ共通
/// </summary>
public partial class EventPageCommon : MonoBehaviour
{
	#region Evnet
	[Serializable]
	public class EventEnd
	{
		/// <summary>
		/// 表示率変更するオブジェクト
		/// </summary>
		[SerializeField]
		GameObject m_obj;
		/// <summary>
		/// イベントが終了あるとき処理
		/// </summary>
		/// <value>The ev end del.</value>
		public Action EvEndDel { get; set; }

		/// <summary>
		/// 表示非表示切り替え
		/// </summary>
		/// <param name="evEndObjEnable_">If set to <c>true</c> ev end object enable.</param>
		/// <param name="evOpenObjEnable_">If set to <c>true</c> ev object enable.</param>
		/// <param name="evEndFlag_">If set to <c>true</c> ev end flag.</param>
		public void EvEndCheck(bool evEndObjEnable_, bool evOpenObjEnable_, bool evEndFlag_)
		{
			// With no object assigned, nothing is toggled and EvEndDel is not invoked even when
			// the event has ended.
			if (m_obj != null)
			{
				if (evEndFlag_)
				{
					m_obj.SetActive(evEndObjEnable_);
					if (EvEndDel != null)
					{
						// The end handler runs only in the ended branch, after the object's
						// visibility is set, and runs again on every call with the end flag set.
						EvEndDel();
					}
				}
				else
				{
					m_obj.SetActive(evOpenObjEnable_);
				}
			}
		}
	}
	#endregion

	/// <summary>
	/// ボタンイベント
	/// </summary>
	[Serializable]
	public class ButtonBase : EventEnd
	{
		[SerializeField]
		BoxCollider m_col;

		/// <summary>
		/// アクション付け替え
		/// </summary>
		/// <param name="del_">Del.</param>
		public void Set(Action del_)
		{
			// Each call adds another handler instead of replacing the old one, so calling Set
			// twice runs both actions on one click.
			AppClickSoundEventClick.Get(m_col.gameObject).onClick += (x) =>
			{
				if (del_ != null)
				{
					del_();
				}
			};
		}
	}

	/// <summary>
	/// ボタンイベント:ラベル付き
	/// </summary>
	[Serializable]
	public class ButtonLabel : ButtonBase
	{
		/// <summary>
		/// ラベル設定するオブジェクト
		/// </summary>
		[SerializeField]
		UILabel m_label;

		/// <summary>
		/// ラベル名の設定
		/// </summary>
		/// <value>The label.</value>
		public string Label
		{
			get
			{
				return m_label.text;
			}
			set
			{
				m_label.text = value;
			}
		}
	}

	#region Animation
	/// <summary>
	/// アニメーション
	/// </summary>
	[Serializable]
	public class AnimatorObject
	{
		/// <summary>
		/// アニメ
		/// </summary>
		[SerializeField]
		Animator m_anime;
		/// <summary>
		/// アニメーションヘルパー
		/// </summary>
		AnimatorHelper m_animeHelper;
		/// <summary>
		/// 終わった時処理
		/// </summary>
		Action m_finishDel;

		/// <summary>
		/// アニメーションヘルパー
		/// </summary>
		public AnimatorHelper Anime
		{
			get
			{
				// The helper is looked up on first use and cached for later calls.
				if (m_animeHelper == null)
				{
					m_animeHelper = AnimatorHelper.Get(m_anime);
				}

				return m_animeHelper;
			}
		}

		/// <summary>
		/// 開始アニメ
		/// </summary>
		public void In(Action finishDel = null)
		{
			// Only the latest callback is kept; starting In or Out while another animation is
			// running replaces the earlier callback, so it never runs.
			m_finishDel = finishDel;
			// Stopping first keeps the previous clip from finishing alongside the new one.
			Anime.Stop();
			Anime.Play("In", (x) =>
			{
				onFinish();
			});
		}

		/// <summary>
		/// 終了アニメ
		/// </summary>
		public void Out(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Stop();
			Anime.Play("Out", (x) =>
			{
				onFinish();
			});
		}

		/// <summary>
		/// 終わった時
		/// </summary>
		private void onFinish()
		{
			if (m_finishDel != null)
			{
				m_finishDel();
			}
		}
	}
	#endregion


	#region 背景
	/// <summary>
	/// 背景
	/// </summary>
	[Serializable]
	public class BackGround
	{
		[SerializeField]
		UITexture m_texture;

		/// <summary>
		/// 画像設定
		/// </summary>
		/// <param name="bgId">Background identifier.</param>
		public void SetImage(int bgId)
		{
			// The id is zero-padded to three digits, so 7 loads "EventBg01_007.png" and 1234 loads
			// "EventBg01_1234.png".
			m_texture.mainTexture = AppResourceManager.Load<Texture>(String.Format("Img/EventBg01/EventBg01_{0:000}.png", bgId), "EventPage");
		}
	}
	#endregion


	/// <summary>
	/// ラベルのベース
	/// </summary>
	[Serializable]
	public class LabelBase
	{
		/// <summary>
		/// ラベル設定するオブジェクト
		/// </summary>
		[SerializeField]
		UILabel m_label;

		/// <summary>
		/// ラベル名の設定
		/// </summary>
		/// <value>The label.</value>
		public string Label
		{
			get
			{
				return m_label.text;
			}
			set
			{
				m_label.text = value;
			}
		}
	}
}
