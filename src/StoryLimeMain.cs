/*
 * Manages a scrolling table of StoryLimeItem entries and the animators around it. Items are pooled
 * by LimeType. recycleField lazily builds an inactive container with one holder per type, PutItem
 * parks an item under its type's holder, and GetItem reuses a parked child or instantiates that
 * type's prefab. SetActive(true) must run before GetItem or PutItem, because the holders exist
 * only after recycleField. In and On relayout, animate and move the link item and filter to a
 * named position, and they do nothing when that position is already applied. Out and Off
 * deactivate the object when they finish, which also forgets the position.
 */
using System;
using UnityEngine;

public class StoryLimeMain : MonoBehaviour
{
	[SerializeField]
	private Animator m_animator;
	[SerializeField]
	private UIScrollView m_scrollView;
	[SerializeField]
	private UITable m_table;
	[SerializeField]
	private GameObject m_linkItem;
	[SerializeField]
	private Animator m_animatorLinkItem;
	[SerializeField]
	private Animator m_animatorCtrlFilter;
	[SerializeField]
	private UIPanel m_scrollViewPanel;
	private GameObject m_recycleField;
	private GameObject m_itemMsgR;
	private GameObject m_itemMsgL;
	private GameObject m_itemImgR;
	private GameObject m_itemImgL;
	/// <summary>
	/// Holds the last position passed to limePosition. SetActive(false) and Stop reset it to null,
	/// so the next In or On always runs.
	/// </summary>
	private string m_limePositin;
	/// <summary>
	/// Caches the panel's top edge; zero means not yet measured.
	/// </summary>
	private float m_panelTopY;

	public string LimePosition
	{
		get
		{
			return m_limePositin;
		}
	}

	public bool IsActive()
	{
		return base.gameObject.activeSelf;
	}

	/// <summary>
	/// The position is cleared before deactivating. Enabling builds the pool holders, but only on
	/// the first call.
	/// </summary>
	public void SetActive(bool enable)
	{
		if (!enable)
		{
			m_limePositin = null;
		}
		base.gameObject.SetActive(enable);
		if (enable)
		{
			recycleField();
		}
	}

	/// <summary>
	/// In NGUI, worldCorners[1] is the panel's top-left corner. The value is measured once and not
	/// refreshed, except that a true top y of exactly 0 is re-measured on every read.
	/// </summary>
	public float PanelTopY
	{
		get
		{
			if (m_panelTopY == 0f)
			{
				m_panelTopY = m_scrollViewPanel.worldCorners[1].y;
			}
			return m_panelTopY;
		}
	}

	/// <summary>
	/// When the position matches the current one, nothing runs: no relayout and no animation, and
	/// finishDel is never called.
	/// </summary>
	public void In(string position, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		if (m_limePositin != position)
		{
			Reposition();
			Play("LimeNGUI_In", finishDel, updateDel);
			limePosition(position);
		}
	}

	public void On(string position, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		if (m_limePositin != position)
		{
			Reposition();
			Play("LimeNGUI_On", finishDel, updateDel);
			limePosition(position);
		}
	}

	/// <summary>
	/// The finish callback goes through SetActive(false), so the stored position is cleared before
	/// finDel runs.
	/// </summary>
	public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
	{
		GameObjectDelegate finDel2 = delegate(GameObject go)
		{
			SetActive(false);
			if (finDel != null)
			{
				finDel(go);
			}
		};
		Play("LimeNGUI_Out", finDel2, updateDel);
	}

	/// <summary>
	/// Behaves like Out with a different animation state and no update callback.
	/// </summary>
	public void Off(GameObjectDelegate finDel)
	{
		GameObjectDelegate finDel2 = delegate(GameObject go)
		{
			SetActive(false);
			if (finDel != null)
			{
				finDel(go);
			}
		};
		Play("LimeNGUI_Off", finDel2, null);
	}

	/// <summary>
	/// Clears the position so the next In or On is not skipped, and stops all three animators
	/// without starting any new state.
	/// </summary>
	public void Stop()
	{
		m_limePositin = null;
		AnimatorHelper.Get(m_animator).Stop();
		AnimatorHelper.Get(m_animatorLinkItem).Stop();
		AnimatorHelper.Get(m_animatorCtrlFilter).Stop();
	}

	public void Play(string animeName, GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
	{
		App.Log(animeName);
		AnimatorHelper.Get(m_animator).Stop();
		AnimatorHelper.Get(m_animator).Play(animeName, finDel, updateDel);
	}

	/// <summary>
	/// Reuses the first child of the type's holder when the pool has any. Otherwise it creates the
	/// type's prefab through AppUIManager.CreateInstance, passing m_linkItem. Init runs before the
	/// recycled object is moved under m_linkItem, and that move takes it out of the pool.
	/// </summary>
	public StoryLimeItem GetItem(StoryLimeManager.LimeItemInfo limeItemInfo)
	{
		GameObject gameObject = null;
		StoryLimeItem storyLimeItem = null;
		Transform parent = getParent(limeItemInfo.LimeType);
		int childCount = parent.childCount;
		if (childCount > 0)
		{
			App.Log("<color=green>RECYCLE</color>");
			gameObject = parent.GetChild(0).gameObject;
		}
		else
		{
			App.Log("<color=yellow>CREATE</color>");
			string path = string.Empty;
			switch (limeItemInfo.LimeType)
			{
			case StoryLimeManager.LimeType.None:
				break;
			case StoryLimeManager.LimeType.MySelfMsg:
				path = "Prefab/UI/StoryMain/StoryMain_Lime_NGUI_Item_MsgR.prefab";
				break;
			case StoryLimeManager.LimeType.MySelfImg:
				path = "Prefab/UI/StoryMain/StoryMain_Lime_NGUI_Item_ImgR.prefab";
				break;
			case StoryLimeManager.LimeType.PartnerMsg:
				path = "Prefab/UI/StoryMain/StoryMain_Lime_NGUI_Item_MsgL.prefab";
				break;
			case StoryLimeManager.LimeType.PartnerImg:
				path = "Prefab/UI/StoryMain/StoryMain_Lime_NGUI_Item_ImgL.prefab";
				break;
			}
			gameObject = AppUIManager.CreateInstance(path, m_linkItem, "StoryMain");
		}
		storyLimeItem = gameObject.GetComponent<StoryLimeItem>();
		storyLimeItem.Init(limeItemInfo);
		// Only a recycled object needs reparenting here; a new instance was created with
		// m_linkItem.
		if (childCount > 0)
		{
			gameObject.transform.parent = m_linkItem.transform;
		}
		return storyLimeItem;
	}

	/// <summary>
	/// Moving an item under its inactive holder hides it without changing its own active flag. A
	/// type with no holder, such as LimeType.None, destroys the object instead.
	/// </summary>
	public void PutItem(StoryLimeItem item)
	{
		Transform transform = null;
		transform = getParent(item.LimeType);
		item.StampRelease();
		if (transform != null)
		{
			item.gameObject.transform.parent = transform;
		}
		else
		{
			UnityEngine.Object.Destroy(item.gameObject);
		}
	}

	/// <summary>
	/// LimeType.None maps to null, which PutItem treats as "destroy".
	/// </summary>
	private Transform getParent(StoryLimeManager.LimeType limeType)
	{
		Transform result = null;
		switch (limeType)
		{
		case StoryLimeManager.LimeType.None:
			break;
		case StoryLimeManager.LimeType.MySelfMsg:
			result = m_itemMsgR.transform;
			break;
		case StoryLimeManager.LimeType.MySelfImg:
			result = m_itemImgR.transform;
			break;
		case StoryLimeManager.LimeType.PartnerMsg:
			result = m_itemMsgL.transform;
			break;
		case StoryLimeManager.LimeType.PartnerImg:
			result = m_itemImgL.transform;
			break;
		}
		return result;
	}

	/// <summary>
	/// The table is laid out first so the scroll view measures current bounds. If the content is
	/// taller than the view, the pivot is set to Bottom to show the end of the list; otherwise it
	/// is set to Top. ResetPosition then applies the pivot.
	/// </summary>
	public void Reposition()
	{
		m_table.Reposition();
		m_scrollView.contentPivot = (m_scrollView.shouldMoveVertically ? UIWidget.Pivot.Bottom : UIWidget.Pivot.Top);
		m_scrollView.ResetPosition();
	}

	/// <summary>
	/// Both animators get the same state. For example, "Left" plays "LimePos_L" on the link item
	/// and on the filter. Any unmatched value, including null, falls back to "LimePos_C".
	/// </summary>
	private void limePosition(string position)
	{
		m_limePositin = position;
		string text = string.Empty;
		switch (position)
		{
		case "Center":
			text = "LimePos_C";
			break;
		case "Left":
			text = "LimePos_L";
			break;
		case "Right":
			text = "LimePos_R";
			break;
		default:
			text = "LimePos_C";
			break;
		}
		App.Log(text);
		AnimatorHelper.Get(m_animatorLinkItem).Stop();
		AnimatorHelper.Get(m_animatorCtrlFilter).Stop();
		AnimatorHelper.Get(m_animatorLinkItem).Play(text);
		AnimatorHelper.Get(m_animatorCtrlFilter).Play(text);
	}

	/// <summary>
	/// Runs only while the container is missing. Parking items under inactive holders keeps them
	/// hidden even when the items themselves are active.
	/// </summary>
	private void recycleField()
	{
		if (!(m_recycleField == null))
		{
			return;
		}
		m_recycleField = new GameObject("RecycleField");
		m_recycleField.transform.parent = m_scrollView.transform;
		m_recycleField.SetActive(false);
		m_itemMsgR = new GameObject("itemMsgR");
		m_itemMsgR.transform.parent = m_recycleField.transform;
		m_itemMsgR.SetActive(false);
		m_itemMsgL = new GameObject("itemMsgL");
		m_itemMsgL.transform.parent = m_recycleField.transform;
		m_itemMsgL.SetActive(false);
		m_itemImgR = new GameObject("itemImgR");
		m_itemImgR.transform.parent = m_recycleField.transform;
		m_itemImgR.SetActive(false);
		m_itemImgL = new GameObject("itemImgL");
		m_itemImgL.transform.parent = m_recycleField.transform;
		m_itemImgL.SetActive(false);
	}
}
