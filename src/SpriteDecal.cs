/*
 * Draws a texture with an atlas sprite laid over it as a decal, using a SpriteRenderer and the
 * decal shader. setCell sends the sprite's UV rectangle, and setPos sends its offset and half
 * size. setSprite shows the whole texture, or the atlas sprite when no Texture2D is set.
 * SpriteData resolves the atlas sprite lazily by name, and each setter reruns the steps its value
 * feeds.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
public class SpriteDecal: MonoBehaviour
{
	public const string SpriteObjectName = "sprite";

	private const string ShaderName = "Sprites/SpriteDecal";


	[SerializeField]
	[HideInInspector]
	private Texture m_texture;
	
	[HideInInspector]
	[SerializeField]
	private UIAtlas m_atlas;
	
	[SerializeField]
	[HideInInspector]
	private string m_spriteName;
	
	[HideInInspector]
	[SerializeField]
	private GameObject m_spriteLink;


	[NonSerialized]
	private UISpriteData m_sprite;

	[NonSerialized]
	private Texture2D m_texture2D;

	[NonSerialized]
	private Texture2D m_atlasTexture2D;

	[NonSerialized]
	private Material m_material;

	[NonSerialized]
	private SpriteRenderer m_spriteRenderer;

	[NonSerialized]
	private string m_spriteNameBackup;


	public UIAtlas Atlas
	{
		get
		{
			return m_atlas;
		}
		set
		{
			// Only a change of atlas is acted on; the cached sprite is dropped and re-chosen by
			// the stored name, or as the first atlas sprite when no name is stored.
			if (m_atlas != value)
			{
				m_atlas = value;
				m_sprite = null;

				if (m_atlas != null)
				{
					m_atlasTexture2D = m_atlas.spriteMaterial.mainTexture as Texture2D;

					if (m_material != null)
					{
						m_material.SetTexture("_DecalTex", m_atlasTexture2D);
					}

					setCell();
				}

				if (string.IsNullOrEmpty(m_spriteName))
				{
					if (m_atlas != null && m_atlas.spriteList.Count > 0)
					{
						UISpriteData sprite = m_atlas.spriteList[0];

						if (sprite != null)
						{
							SpriteData = sprite;
						}
					}
				}
				else
				{
					SpriteName = m_spriteName;
				}
			}
		}
	}

	public string SpriteName
	{
		get
		{
			return m_spriteName;
		}
		set
		{
			m_spriteName = value;
			m_spriteNameBackup = m_spriteName;

			m_sprite = null;

			// An unknown name leaves m_sprite null, so the material and renderer keep their
			// previous values.
			if (m_atlas != null && !string.IsNullOrEmpty(m_spriteName))
			{
				UISpriteData sprite = m_atlas.GetSprite(m_spriteName);

				if (sprite != null)
				{
					SpriteData = sprite;
				}
			}
		}
	}

	public UISpriteData SpriteData
	{
		get
		{
			if (m_sprite == null && m_atlas != null)
			{
				// A stored name the atlas lacks yields null with no fallback; only an empty name
				// falls through to the first atlas sprite.
				if (!string.IsNullOrEmpty(m_spriteName))
				{
					UISpriteData sprite = m_atlas.GetSprite(m_spriteName);

					if (sprite == null)
					{
						return null;
					}
					else
					{
						SpriteData = sprite;
					}
				}

				if (m_sprite == null && m_atlas.spriteList.Count > 0)
				{
					UISpriteData sprite = m_atlas.spriteList[0];

					if (sprite != null)
					{
						SpriteData = sprite;
					}
				}
			}

			return m_sprite;
		}
		set
		{
			if (value != null)
			{
				// m_sprite is set before setCell, setPos and setSprite run because they read
				// SpriteData, which would otherwise resolve the sprite again.
				m_sprite = value;

				m_spriteName = m_sprite.name;

				setCell();

				setPos();

				setSprite();
			}
			else 
			{
				// Clearing keeps the previous sprite's name, so the next SpriteData read looks
				// that sprite up again.
				m_spriteName = m_sprite != null ? m_sprite.name : string.Empty;
				m_sprite = null;
			}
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
			m_texture = value;
			// A Texture that is not a Texture2D counts as none, so setSprite and setPos fall back
			// to the atlas texture.
			m_texture2D = m_texture as Texture2D;

			if (m_material != null)
			{
				m_material.SetTexture("_MainTex", m_texture2D);
			}

			setSprite();

			setPos();
		}
	}

	public GameObject SpriteLink
	{
		get
		{
			return m_spriteLink;
		}
		set
		{
			m_spriteLink = value;
		}
	}

	private void Awake()
	{
		m_spriteRenderer = gameObject.GetComponent<SpriteRenderer>();

		if (m_spriteRenderer == null)
		{
			m_spriteRenderer = gameObject.AddComponent<SpriteRenderer>();
		}

		m_material = m_spriteRenderer.sharedMaterial;

		if (m_material == null || m_material.shader == null || m_material.shader.name != ShaderName)
		{
			string tag = AppTag.GetParentTagName(gameObject);

			Shader shader = AppResourceManager.Load<Shader>("Shader/SpriteDecal.shader", tag);

			m_material = new Material(shader);

			m_spriteRenderer.sharedMaterial = m_material;
		}

		if (m_texture != null)
		{
			m_texture2D = m_texture as Texture2D;
		}

		if (m_atlas != null)
		{
			m_atlasTexture2D = m_atlas.spriteMaterial.mainTexture as Texture2D;

			m_material.SetTexture("_DecalTex", m_atlasTexture2D);
		}

		setSprite();

		setCell();

		setPos();
	}

	private void setCell()
	{
		if (m_atlasTexture2D == null || SpriteData == null || m_material == null)
		{
			return;
		}
		
		float texWidth = m_atlasTexture2D.width;
		float texHeight = m_atlasTexture2D.height;

		float sprWidth = m_sprite.width;
		float sprHeight = m_sprite.height;
		
		// Converts the top-down sprite rectangle to bottom-up UVs, e.g. a 64 by 32 sprite at x
		// 100, y 200 in a 1024 atlas gives (0.098, 0.773, 0.0625, 0.031).
		m_material.SetVector("_DecalCell", new Vector4(m_sprite.x / texWidth, (texHeight - m_sprite.y - sprHeight) / texHeight, sprWidth / texWidth, sprHeight / texHeight));
	}

	private void setPos()
	{
		Texture2D tex = m_texture2D;

		if (tex == null)
		{
			tex = m_atlasTexture2D;
		}

		if (tex == null || SpriteData == null || m_material == null)
		{
			return;
		}

		// Works in half sizes: the decal centre is offset from the texture centre so its right and
		// bottom edges sit paddingRight and paddingBottom inside the texture.
		float texWidth = tex.width / 2.0f;
		float texHeight = tex.height / 2.0f;

		float sprWidth = m_sprite.width / 2.0f;
		float sprHeight = m_sprite.height / 2.0f;
		
		// e.g. a 256 texture with a 64 by 32 sprite, paddingRight 10 and paddingBottom 20 gives
		// centre (86, -92) and half size (32, 16).
		m_material.SetVector("_DecalPos", new Vector4(texWidth - m_sprite.paddingRight - sprWidth, -(texHeight - m_sprite.paddingBottom - sprHeight), sprWidth, sprHeight));

		if (m_spriteLink != null)
		{
			// The linked object gets the same pixel offset scaled by this transform's local scale
			// plus its local position; at one pixel per unit this matches the decal when both
			// share a parent.
			m_spriteLink.transform.localPosition = new Vector3((texWidth - m_sprite.paddingRight - sprWidth) * transform.localScale.x, -(texHeight - m_sprite.paddingBottom - sprHeight) * transform.localScale.y, 0.0f) + transform.localPosition;
		}
	}

	private void setSprite()
	{
		if (m_spriteRenderer == null || m_material == null)
		{
			return;
		}

		float pixelsPerUnit = 1f;
		Vector2 pivot = new Vector2(0.5f, 0.5f);

		if (m_texture2D != null)
		{
			m_material.SetFloat("_NormalAtlas", 0.0f);

			Rect rect = new Rect(0.0f, 0.0f, m_texture2D.width, m_texture2D.height);

			m_spriteRenderer.sprite = Sprite.Create(m_texture2D, rect, pivot, pixelsPerUnit);
		}
		else if (SpriteData != null)
		{
			m_material.SetFloat("_NormalAtlas", 1.0f);

			// Flips y as setCell does, since Sprite.Create takes a bottom-left pixel rectangle.
			Rect rect = new Rect(m_sprite.x, m_atlasTexture2D.height - m_sprite.y - m_sprite.height, m_sprite.width, m_sprite.height);

			m_spriteRenderer.sprite = Sprite.Create(m_atlasTexture2D, rect, pivot, pixelsPerUnit);
		}

		if (m_spriteRenderer.sprite != null)
		{
			m_spriteRenderer.sprite.name = SpriteObjectName;
		}
	}
}
