/*
 * Shows one rectangular cell of a texture through a SpriteRenderer and scales the transform so the
 * cell appears Width by Height units. The cell setters call setSprite, which rebuilds the sprite
 * and then calls resize; the size setters call resize alone. Both do nothing until IsSetting
 * holds, which subclasses can tighten.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
public class SpriteTexture: MonoBehaviour
{
	[SerializeField]
	public struct Cell
	{
		public int u;
		
		public int v;

		public int w;
		
		public int h;
	}

	public const string SpriteName = "sprite";
	
	[SerializeField]
	[HideInInspector]
	private Texture m_texture;

	[SerializeField]
	[HideInInspector]
	private int m_cellU;
	
	[SerializeField]
	[HideInInspector]
	private int m_cellV;
	
	[HideInInspector]
	[SerializeField]
	private int m_cellW;

	[SerializeField]
	[HideInInspector]
	private int m_cellH;
	
	[HideInInspector]
	[SerializeField]
	private int m_width;
	
	[SerializeField]
	[HideInInspector]
	private int m_height;

	[NonSerialized]
	protected Texture2D m_texture2D;
	
	[NonSerialized]
	protected SpriteRenderer m_spriteRenderer;

	public int Width
	{
		get
		{
			return m_width;
		}
		set
		{
			// Property setters act only on a change, while SetCell, SetCellUV, SetCellSize and
			// SetSize always rebuild.
			if (m_width != value)
			{
				m_width = value;

				resize();
			}
		}
	}

	public int Height
	{
		get
		{
			return m_height;
		}
		set
		{
			if (m_height != value)
			{
				m_height = value;

				resize();
			}
		}
	}

	public int CellU
	{
		get
		{
			return m_cellU;
		}
		set
		{
			if (m_cellU != value)
			{
				m_cellU = value;

				setSprite();
			}
		}
	}

	public int CellV
	{
		get
		{
			return m_cellV;
		}
		set
		{
			if (m_cellV != value)
			{
				m_cellV = value;

				setSprite();
			}
		}
	}

	public int CellWidth
	{
		get
		{
			return m_cellW;
		}
		set
		{
			if (m_cellW != value)
			{
				m_cellW = value;

				setSprite();
			}
		}
	}

	public int CellHeight
	{
		get
		{
			return m_cellH;
		}
		set
		{
			if (m_cellH != value)
			{
				m_cellH = value;

				setSprite();
			}
		}
	}

	public void SetCellUV(int u, int v)
	{
		m_cellU = u;
		m_cellV = v;

		setSprite();
	}

	public void SetCellSize(int w, int h)
	{
		m_cellW = w;
		m_cellH = h;

		setSprite();
	}

	public void SetCell(int u, int v, int w, int h)
	{
		m_cellU = u;
		m_cellV = v;
		m_cellW = w;
		m_cellH = h;

		setSprite();
	}

	public void SetSize(int w, int h)
	{
		m_width = w;
		m_height = h;

		resize();
	}

	public virtual bool IsSetting
	{
		get
		{
			return m_texture2D != null && m_spriteRenderer != null;
		}
	}

	public Texture Texture
	{
		get
		{
			return m_texture;
		}
		set
		{
			if (m_texture != value)
			{
				m_texture = value;
				m_texture2D = m_texture as Texture2D;

				setSprite();
			}
		}
	}

	public SpriteRenderer Renderer
	{
		get
		{
			return m_spriteRenderer;
		}
	}

	private void Awake()
	{
		m_spriteRenderer = gameObject.GetComponent<SpriteRenderer>();

		if (m_spriteRenderer == null)
		{
			m_spriteRenderer = gameObject.AddComponent<SpriteRenderer>();
		}

		if (m_texture != null)
		{
			m_texture2D = m_texture as Texture2D;
		}

		// onAwake runs after the renderer and Texture2D are cached but before setSprite, so a
		// subclass can install its material first.
		onAwake();

		setSprite();
	}

	protected virtual void onAwake()
	{

	}

	private void setSprite()
	{
		if (!IsSetting)
		{
			return;
		}

		// A zero cell size means the whole texture; a cell running past the edge is narrowed, e.g.
		// u 100 and width 64 on a 128-pixel texture gives width 28.
		if (m_cellW == 0 && m_cellH == 0)
		{
			m_cellW = m_texture2D.width;
			m_cellH = m_texture2D.height;
		}

		if (m_texture2D.width < m_cellU + m_cellW)
		{
			 m_cellW = m_texture2D.width - m_cellU;
		}

		if (m_texture2D.height < m_cellV + m_cellH)
		{
			 m_cellH = m_texture2D.height - m_cellV;
		}

		float pixelsPerUnit = 1f;
		Vector2 pivot = new Vector2(0.5f, 0.5f);
		// At one pixel per unit the sprite is cellW by cellH units before resize scales it.
		Rect rect = new Rect(m_cellU, m_cellV, m_cellW, m_cellH);

		m_spriteRenderer.sprite = Sprite.Create(m_texture2D, rect, pivot, pixelsPerUnit);
		m_spriteRenderer.sprite.name = SpriteName;

		resize();
	}

	private void resize()
	{
		if (!IsSetting)
		{
			return;
		}

		// A zero size defaults to the texture size; the scale then maps cell pixels to target
		// size, e.g. Width 200 over a 100-pixel cell gives x scale 2.
		if (m_width == 0 && m_height == 0)
		{
			m_width = m_texture2D.width;
			m_height = m_texture2D.height;
		}

		transform.localScale = new Vector3((float)m_width / (float)m_cellW, (float)m_height / (float)m_cellH, 1.0f);
	}
}
