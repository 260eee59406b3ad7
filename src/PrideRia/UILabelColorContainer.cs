using UnityEngine;

namespace PrideRia
{
	/// <summary>
	/// Holds a table of colours for a label and paints the label with the one that
	/// ApplyColorIndex chooses.
	/// </summary>
	public class UILabelColorContainer : MonoBehaviour
	{
		public enum UILabelColorEnum
		{
			Red = 0,
			Gray,
		}

		[SerializeField] private UILabel m_label;	// 色を変えるラベル(未設定なら同じオブジェクトのもの)
		[SerializeField] private Color[] m_colors;	// 色のテーブル
		private int m_colorIndex;

		public int ApplyColorIndex
		{
			get { return m_colorIndex; }
			set
			{
				m_colorIndex = value;
				ApplyColor();
			}
		}

		public void ApplyColor()
		{
			if( m_label == null )
			{
				m_label = GetComponent<UILabel>();
			}
			if( m_label != null && m_colors != null && m_colorIndex >= 0 && m_colorIndex < m_colors.Length )
			{
				m_label.color = m_colors[m_colorIndex];
			}
		}
	}
}
