/*
 * Shows the user's current main and sub title images. Change reads both title ids from the user
 * data and fills the matching slot for each, loading a texture from the path built from the id or
 * clearing the slot when the id is unset. In and Out only forward to the animator wrapper.
 */
using System;
using UnityEngine;

/// <summary>
/// Menu:TitleList:Main:Set
/// </summary>
[Serializable]
public class MenuTitleListMainSet
{
	#region Type

	/// <summary>タイプ</summary>
	public enum Type
	{
		/// <summary>メイン</summary>
		Main,

		/// <summary>サブ</summary>
		Sub,
	}

	/// <summary>設定</summary>
	[Serializable]
	public class Set
	{
		/// <summary>テキスト</summary>
		public UILabel title;

		/// <summary>テクスチャ</summary>
		public UITexture texture;

		public Set()
		{
		}

		/// <summary>テキスト</summary>
		public void SetTitle(string title_)
		{
			title.text = title_;
		}

		/// <summary>テクスチャ</summary>
		public void SetTexture(Texture texture_)
		{
			texture.mainTexture = texture_;
		}
	}

	/// <summary>アニメータ情報</summary>
	[Serializable]
	public class AnimatorObject
	{
		/// <summary>アニメータ</summary>
		[SerializeField]
		private Animator m_anime;

		private AnimatorHelper m_animeHelper;

		private Action m_finishDel;

		/// <summary>プロパティ:アニメータヘルパー</summary>
		public AnimatorHelper Anime
		{
			get
			{
				if (m_animeHelper == null)
				{
					// Resolved from the serialized animator on first use and reused afterwards.
					m_animeHelper = AnimatorHelper.Get(m_anime);
				}
				return m_animeHelper;
			}
		}

		/// <summary>In</summary>
		public void In(Action finishDel = null)
		{
			// The finish callback is stored rather than captured, so a second animation started
			// before this one ends replaces the callback this one will call.
			m_finishDel = finishDel;
			Anime.Play("In", delegate
			{
				onFinish();
			});
		}

		/// <summary>Out</summary>
		public void Out(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("Out", delegate
			{
				onFinish();
			});
		}

		/// <summary>On</summary>
		public void On(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("On", delegate
			{
				onFinish();
			});
		}

		/// <summary>Off</summary>
		public void Off(Action finishDel = null)
		{
			m_finishDel = finishDel;
			Anime.Play("Off", delegate
			{
				onFinish();
			});
		}

		private void onFinish()
		{
			if (m_finishDel != null)
			{
				m_finishDel();
			}
		}
	}

	#endregion Type

	#region constructor

	/// <summary>アニメータ</summary>
	[SerializeField]
	private AnimatorObject m_anim;

	/// <summary>タイトル</summary>
	[SerializeField]
	private UILabel m_title;

	/// <summary>リスト</summary>
	[SerializeField]
	private Set[] m_list;

	#endregion constructor

	#region function

	/// <summary>In</summary>
	public void In(Action finish_ = null)
	{
		m_anim.In(finish_);
	}

	/// <summary>Out</summary>
	public void Out(Action finish_ = null)
	{
		m_anim.Out(finish_);
	}

	/// <summary>変更</summary>
	public void Change()
	{
		change(SysUser.Instance.title_id, Type.Main);
		change(SysUser.Instance.title_id2, Type.Sub);
	}

	private void change(int? titleId_, Type type_)
	{
		// Enum order fixes the slot: Main is 0 and Sub is 1, so m_list needs at least two entries.
		int idx = (int)type_;
		if (titleId_.HasValue)
		{
			int titleId = titleId_.Value;
			m_list[idx].texture.mainTexture = AppResourceManager.Load<Texture>(SysPath.GetTitle(titleId), "TitleList");
		}
		else
		{
			// With no id set, the slot's texture is cleared rather than left showing the previous
			// image.
			m_list[idx].texture.mainTexture = null;
		}
	}
	#endregion function
}
