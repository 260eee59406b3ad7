/*
 * Masks the base cell sprite through a transition shader. The mask texture, cutoff, invert flag
 * and additive colour live in serialized fields and are copied into shader properties. The base
 * Awake calls onAwake, which installs the material before the sprite is first built. LateUpdate
 * then resends every value each frame.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
public class SpriteAlphaTransition: SpriteTexture
{
	private const string ShaderName = "Sprites/SpriteAlphaTransition";

	[SerializeField]
	[HideInInspector]
	private Texture m_mask;

	[SerializeField]
	[HideInInspector]
	private bool m_invert;

	[SerializeField]
	[HideInInspector]
	private float m_cutoff;

	[SerializeField]
	[HideInInspector]
	private Color m_addColor;

	[NonSerialized]
	private Texture2D m_mask2D;

	[NonSerialized]
	private Material m_material;

	/// <summary>
	/// The base setSprite and resize return early while this is false, so no sprite is built or
	/// resized until a mask is assigned.
	/// </summary>
	public override bool IsSetting
	{
		get
		{
			return base.IsSetting && m_mask != null;
		}
	}

	public bool Invert
	{
		get
		{
			return m_invert;
		}
		set
		{
			m_invert =value;

			if (m_material != null)
			{
				m_material.SetFloat("_Invert", m_invert ? 1.0f : 0.0f);
			}
		}
	}

	public float Cutoff
	{
		get
		{
			return m_cutoff;
		}
		set
		{
			m_cutoff = value;

			if (m_material != null)
			{
				m_material.SetFloat("_Cutoff", m_cutoff);
			}
		}
	}

	public Color AddColor
	{
		get
		{
			return m_addColor;
		}
		set
		{
			m_addColor = value;

			if (m_material != null)
			{
				m_material.SetColor("_AddColor", m_addColor);
			}
		}
	}

	public Texture Mask
	{
		get
		{
			return m_mask;
		}
		set
		{
			m_mask = value;
			// Only a Texture2D mask reaches the material; any other Texture leaves m_mask2D null,
			// and neither this setter nor LateUpdate pushes mask values.
			m_mask2D = m_mask as Texture2D;

			if (m_material != null && m_mask2D != null && m_texture2D != null)
			{
				m_material.SetTexture("_MaskTex", m_mask);
				// Mask scale is source texture size over display size, e.g. a 256-pixel-wide
				// texture shown at Width 512 gives 0.5.
				m_material.SetFloat("_MaskScaleW", (float)m_texture2D.width / (float)Width);
				m_material.SetFloat("_MaskScaleH", (float)m_texture2D.height / (float)Height);
			}
		}
	}

	protected override void onAwake()
	{
		m_material = m_spriteRenderer.sharedMaterial;

		// The shared material is kept only if it already runs the transition shader; otherwise a
		// new one is built from the shader loaded under the parent's tag.
		if (m_material == null || m_material.shader == null || m_material.shader.name != ShaderName)
		{
			string tag = AppTag.GetParentTagName(gameObject);

			Shader shader = AppResourceManager.Load<Shader>("Shader/SpriteAlphaTransition.shader", tag);

			m_material = new Material(shader);

			m_spriteRenderer.sharedMaterial = m_material;
		}

		// Runs the setters so stored values reach the new material; AddColor is left to
		// LateUpdate.
		Mask = m_mask;

		Cutoff = m_cutoff;

		Invert = m_invert;
	}

	private void LateUpdate()
	{
		if (m_material != null && m_mask2D != null && m_texture2D != null)
		{
			m_material.SetFloat("_Invert", m_invert ? 1.0f : 0.0f);

			m_material.SetFloat("_Cutoff", m_cutoff);

			m_material.SetColor("_AddColor", m_addColor);

			m_material.SetTexture("_MaskTex", m_mask);

			m_material.SetFloat("_MaskScaleW", (float)m_texture2D.width / (float)Width);
			m_material.SetFloat("_MaskScaleH", (float)m_texture2D.height / (float)Height);
		}
	}
}
