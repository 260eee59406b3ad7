/*
 * Base class for a story list panel that holds its animator, an item container and a scroll view.
 * It supplies sprite names for the filter and sort buttons. It also shows the panel and plays
 * animations, and passes repositioning and refreshing on to the scroll view.
 */
using UnityEngine;

public class StoryPanel01Base : MonoBehaviour
{
	private const string filterSpriteName1 = "St_BtnDisp_1";

	private const string filterSpriteName0 = "St_BtnDisp_0";

	private const string sortSpriteNameDw = "SortBtn_Dw";

	private const string sortSpriteNameUp = "SortBtn_Up";

	[SerializeField]
	private Animator m_animator;

	[SerializeField]
	private GameObject m_linkItem;

	[SerializeField]
	private UIScrollViewCamera m_scrollViewCamera;

	public GameObject LinkItem
	{
		get
		{
			return this.m_linkItem;
		}
	}

	public void SetLayerChildren()
	{
		// Moves the item container and its children into the MainScrollView layer, so items
		// created in code render with the scroll view.
		CommonExtensions.SetLayerChildren(this.m_linkItem, LayerMask.NameToLayer("MainScrollView"), true);
	}

	public UIScrollViewCamera ScrollViewCamera
	{
		get
		{
			return this.m_scrollViewCamera;
		}
	}

	/// <summary>
	/// Returns St_BtnDisp_1 when filtering is on and St_BtnDisp_0 when it is off.
	/// </summary>
	public string GetFilterSpriteName(bool filter)
	{
		return (!filter) ? "St_BtnDisp_0" : "St_BtnDisp_1";
	}

	/// <summary>
	/// Returns SortBtn_Dw for descending order (true) and SortBtn_Up for ascending order (false).
	/// </summary>
	public string GetSortSpriteName(bool order)
	{
		return (!order) ? "SortBtn_Up" : "SortBtn_Dw";
	}

	public virtual void SetActive(bool enable)
	{
		this.gameObject.SetActive(enable);
	}

	public virtual void Play(string animeName, GameObjectDelegate finishDel = null, GameObjectDelegate updateDel = null)
	{
		this.gameObject.SetActive(true);
		GameObjectDelegate finishDel2 = delegate(GameObject go) {
			if (finishDel != null)
			{
				finishDel(go);
			}
		};
		// Any running animation is stopped before the new one starts.
		AnimatorHelper.Get(this.m_animator).Stop();
		AnimatorHelper.Get(this.m_animator).Play(animeName, finishDel2, updateDel);
	}

	public virtual void Reposition()
	{
		this.m_scrollViewCamera.Reposition();
	}

	public virtual void Refresh()
	{
		this.m_scrollViewCamera.Refresh();
	}

	public virtual void Refresh(int pageNum)
	{
		this.m_scrollViewCamera.Refresh(pageNum);
	}
}
