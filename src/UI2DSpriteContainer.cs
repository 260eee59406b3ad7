/*
 * Switches a UI2DSprite between sub-rectangles of its current texture. Each sprite is cut out on
 * first use and cached by name. Start caches the component's initial sprite, so an array name
 * equal to that sprite's name reuses it instead of cutting a new one.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI2DSpriteContainer : MonoBehaviour
{
	public Rect[] m_rectAry = null;
	public Bounds[] m_boundsAry = null;
	public string[] m_spriteNameAry = null;

	private UI2DSprite m_ui2dSprite = null;
	private Dictionary<string, Sprite> m_dicSprite = null;

	void Awake()
	{
		m_dicSprite = new Dictionary<string, Sprite>();
	}

	void Start()
	{
		m_ui2dSprite      = gameObject.GetComponent<UI2DSprite>();
		m_dicSprite.Add( m_ui2dSprite.sprite2D.name, m_ui2dSprite.sprite2D );
	}

	void OnDestroy()
	{
		m_dicSprite.Clear();
		m_ui2dSprite = null;
		m_rectAry    = null;
		m_boundsAry  = null;
		m_spriteNameAry = null;
	}

	public void SetSprite( int index )
	{
		// Only m_rectAry's length is checked, so m_boundsAry and m_spriteNameAry must be at least
		// as long.
		if( index < 0 || index >= m_rectAry.Length )	return;

		Sprite dic = null;
		bool flag = m_dicSprite.TryGetValue( m_spriteNameAry[index], out dic );
		if( flag == true )
		{
			m_ui2dSprite.sprite2D = dic;
		}
		else
		{
			Vector2 pivot;
			pivot.x = m_boundsAry[index].center.x;
			pivot.y = m_boundsAry[index].center.y;
			// The new sprite takes the current sprite's texture, the rect at this index and the
			// center of the matching bounds as its pivot. It is then named and cached, so later
			// calls with the same name reuse it.
			m_ui2dSprite.sprite2D = Sprite.Create( m_ui2dSprite.sprite2D.texture, m_rectAry[index], pivot );;
			m_ui2dSprite.sprite2D.name = m_spriteNameAry[index];
			m_dicSprite.Add( m_ui2dSprite.sprite2D.name, m_ui2dSprite.sprite2D );
		}
	}
}
