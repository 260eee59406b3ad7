using UnityEngine;

namespace PrideRia
{
	/// <summary>
	/// Passes one colour index to every WidgetColorContainer it holds.
	/// </summary>
	public class WidgetColorContainerMaster : MonoBehaviour
	{
		[SerializeField] private WidgetColorContainer[] m_containers;	// まとめて色を変えるコンテナ

		private int m_colorIndex;

		public int ApplyColorIndex
		{
			get { return m_colorIndex; }
			set
			{
				m_colorIndex = value;
				if( m_containers == null )
				{
					return;
				}
				foreach( WidgetColorContainer container in m_containers )
				{
					if( container != null )
					{
						container.ApplyColorIndex = value;
					}
				}
			}
		}
	}
}
