using UnityEngine;

namespace PrideRia
{
	/// <summary>
	/// Holds a table of colours for a widget and paints the widget with the one that
	/// ApplyColorIndex chooses.
	/// </summary>
	public class WidgetColorContainer : MonoBehaviour
	{
		[SerializeField] private UIWidget m_widget;	// 色を変えるウィジェット(未設定なら同じオブジェクトのもの)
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
			if( m_widget == null )
			{
				m_widget = GetComponent<UIWidget>();
			}
			if( m_widget != null && m_colors != null && m_colorIndex >= 0 && m_colorIndex < m_colors.Length )
			{
				m_widget.color = m_colors[m_colorIndex];
			}
		}
	}
}
