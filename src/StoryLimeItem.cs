/*
 * Drives one entry of a scrolling message list. Init stores a LimeItemInfo and pushes each of its
 * fields through the setters into the labels, textures, read marker, time label and colors. In, On
 * and Out play named Animator states through AnimatorHelper. In and On mark the item displayed
 * only when their animation finishes. Out deactivates the GameObject at its end. SetRead also
 * writes its values back into the stored info, so StoryLimeItemInfo reports the latest read state.
 */
using PrideRia;
using UnityEngine;

public class StoryLimeItem : MonoBehaviour
{
	[SerializeField]
	private Animator m_animator;
	[SerializeField]
	private UILabel m_nameLabel;
	[SerializeField]
	private UILabel m_label;
	[SerializeField]
	private UISprite m_base;
	[SerializeField]
	private UITexture m_stamp;
	[SerializeField]
	private UITexture m_icon;
	[SerializeField]
	private UILabel m_readLabel;
	[SerializeField]
	private UILabel m_time;
	/// <summary>
	/// Becomes true only from the finish callbacks of In and On, and becomes false only through
	/// DisplayOff; Out leaves it unchanged.
	/// </summary>
	private bool m_isDisplay;
	private StoryLimeManager.LimeItemInfo m_limeItemInfo;

	public StoryLimeManager.LimeType LimeType
	{
		get
		{
			return m_limeItemInfo.LimeType;
		}
	}

	public bool IsDisplay
	{
		get
		{
			return m_isDisplay;
		}
	}

	public StoryLimeManager.LimeItemInfo StoryLimeItemInfo
	{
		get
		{
			return m_limeItemInfo;
		}
	}

	/// <summary>
	/// The info is stored before the setters run because SetRead writes back into it.
	/// </summary>
	public void Init(StoryLimeManager.LimeItemInfo storyLimeItemInfo)
	{
		m_limeItemInfo = storyLimeItemInfo;
		SetNameLabel(m_limeItemInfo.NameLabel);
		SetLabel(m_limeItemInfo.Label);
		SetStamp(m_limeItemInfo.StampPath);
		SetIcon(m_limeItemInfo.IconPath);
		SetTime(m_limeItemInfo.Time);
		SetRead(m_limeItemInfo.Read, m_limeItemInfo.ReadNum);
		SetBaseColor(m_limeItemInfo.BaseColor);
	}

	/// <summary>
	/// Returns early, leaving both colors unchanged, when either widget is missing or the string is
	/// empty. The string is read as six hex digits RRGGBB. For example, "FF8000" gives r = 255/255
	/// = 1, g = 128/255 ≈ 0.502 and b = 0. The text label always gets opaque white from the fixed
	/// "FFFFFF". A non-empty string shorter than six characters makes Substring throw.
	/// </summary>
	public void SetBaseColor(string color)
	{
		if (m_label == null)
		{
			return;
		}
		if (m_base == null)
		{
			return;
		}
		if (color.Length <= 0)
		{
			return;
		}
		string text = "FFFFFF";
		string text2 = color;
		float r = (float)int.Parse(text2.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) / 255f;
		float g = (float)int.Parse(text2.Substring(2, 2), System.Globalization.NumberStyles.HexNumber) / 255f;
		float b = (float)int.Parse(text2.Substring(4, 2), System.Globalization.NumberStyles.HexNumber) / 255f;
		float r2 = (float)int.Parse(text.Substring(0, 2), System.Globalization.NumberStyles.HexNumber) / 255f;
		float g2 = (float)int.Parse(text.Substring(2, 2), System.Globalization.NumberStyles.HexNumber) / 255f;
		float b2 = (float)int.Parse(text.Substring(4, 2), System.Globalization.NumberStyles.HexNumber) / 255f;
		m_base.color = new Color(r, g, b, 1f);
		m_label.color = new Color(r2, g2, b2, 1f);
	}

	/// <summary>
	/// Takes the lowest world-space y of the widget bounds that NGUI computes for this item's
	/// transform.
	/// </summary>
	public float GetBottomY()
	{
		Bounds bounds = NGUIMath.CalculateAbsoluteWidgetBounds(base.gameObject.transform, false, false);
		Vector3 min = bounds.min;
		return min.y;
	}

	/// <summary>
	/// Wraps the caller's callback so the displayed flag is already set when finDel runs; updateDel
	/// passes through unchanged.
	/// </summary>
	public void In(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
	{
		GameObjectDelegate finDel2 = delegate(GameObject go)
		{
			m_isDisplay = true;
			if (finDel != null)
			{
				finDel(go);
			}
		};
		Play("LimeMsg_In", finDel2, updateDel);
	}

	public void On(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
	{
		GameObjectDelegate finDel2 = delegate(GameObject go)
		{
			m_isDisplay = true;
			if (finDel != null)
			{
				finDel(go);
			}
		};
		Play("LimeMsg_On", finDel2, updateDel);
	}

	/// <summary>
	/// At the end of the animation the GameObject is deactivated before finDel runs, so the
	/// callback sees the item inactive.
	/// </summary>
	public void Out(GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
	{
		GameObjectDelegate finDel2 = delegate(GameObject go)
		{
			base.gameObject.SetActive(false);
			if (finDel != null)
			{
				finDel(go);
			}
		};
		Play("LimeMsg_Off", finDel2, updateDel);
	}

	/// <summary>
	/// Stops the current animation first, so a new transition replaces one that has not finished.
	/// </summary>
	public void Play(string animeName, GameObjectDelegate finDel = null, GameObjectDelegate updateDel = null)
	{
		App.Log(animeName);
		AnimatorHelper.Get(m_animator).Stop();
		AnimatorHelper.Get(m_animator).Play(animeName, finDel, updateDel);
	}

	public void DisplayOff()
	{
		m_isDisplay = false;
	}

	public void SetNameLabel(string label)
	{
		if (m_nameLabel == null)
		{
			return;
		}
		m_nameLabel.text = label;
	}

	public void SetLabel(string label)
	{
		if (m_label == null)
		{
			return;
		}
		m_label.text = label;
	}

	public void SetStamp(string path)
	{
		setTexture(m_stamp, path);
	}

	public void SetIcon(string path)
	{
		setTexture(m_icon, path);
	}

	/// <summary>
	/// With no read label, the method returns before updating the stored info as well. An empty num
	/// shows fixed string 6486. Any other value is formatted into fixed string 6715.
	/// </summary>
	public void SetRead(bool enable, string num)
	{
		if (m_readLabel == null)
		{
			return;
		}
		m_limeItemInfo.ReadNum = num;
		m_limeItemInfo.Read = enable;
		m_readLabel.gameObject.SetActive(enable);
		if (num.Length > 0)
		{
			m_readLabel.text = string.Format(FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.StoryMain, 6715), num);
		}
		else
		{
			m_readLabel.text = FixedStringManager.Instance.GetString(FixedStringAppCategory.ID.StoryMain, 6486);
		}
	}

	/// <summary>
	/// An empty time hides the label. Any other value shows it with that text.
	/// </summary>
	public void SetTime(string time)
	{
		if (time.Length <= 0)
		{
			m_time.gameObject.SetActive(false);
			return;
		}
		m_time.gameObject.SetActive(true);
		m_time.text = time;
	}

	/// <summary>
	/// A missing widget or a null path leaves the current texture in place. An empty path clears
	/// it. Any other path loads from the "StoryMain" resource group.
	/// </summary>
	private void setTexture(UITexture uITexture, string path)
	{
		if (uITexture == null)
		{
			return;
		}
		if (path == null)
		{
			return;
		}
		if (path.Length > 0)
		{
			uITexture.mainTexture = AppResourceManager.Load<Texture>(path, "StoryMain");
		}
		else
		{
			uITexture.mainTexture = null;
		}
	}

	/// <summary>
	/// StoryLimeMain.PutItem calls this before parking the item in its pool.
	/// </summary>
	public void StampRelease()
	{
	}
}
