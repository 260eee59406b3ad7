/*
 * Draws a UITexture through a material that uses a fixed shader, and exposes a mask texture, a
 * cutoff, an invert flag and an additive colour as properties. Each setter writes its value to
 * both the draw call's dynamic material and the component's own material, when they exist.
 * LateUpdate writes all of them again every frame, so values set before a draw call exists still
 * reach it.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
public class UITextureAlphaTransition : UITexture {
    /// <summary>
    /// Awake compares the material's shader name with this string and builds a new material from it
    /// when they differ.
    /// </summary>
    const string ShaderName = "Unlit/TransparentColoredAlpha";
    [HideInInspector][SerializeField] Texture m_mask;
    [SerializeField][HideInInspector] bool m_invert;
    [SerializeField][HideInInspector] float m_cutoff;
    [SerializeField][HideInInspector] Color m_addColor;
    /// <summary>
    /// Cached casts of the main texture and the mask; the Mask setter pushes the mask only when
    /// both are Texture2D.
    /// </summary>
    [NonSerialized] Texture2D m_texture2D;
    [NonSerialized] Texture2D m_mask2D;
    [NonSerialized] Material m_material;

    /// <summary>
    /// Null until a draw call has been assigned, so every setter checks it before writing.
    /// </summary>
    public Material DynamicMaterial {
        get {
            if (drawCall != null)
                return drawCall.dynamicMaterial;
            return null;
        }
    }

    public bool Invert {
        get { return m_invert; }
        set {
            m_invert = value;
            // The shader takes the flag as a float: 1 when inverted, 0 otherwise.
            if (DynamicMaterial != null) DynamicMaterial.SetFloat("_Invert", m_invert ? 1 : 0);
            if (m_material != null) m_material.SetFloat("_Invert", m_invert ? 1 : 0);
        }
    }

    public float Cutoff {
        get { return m_cutoff; }
        set {
            m_cutoff = value;
            if (DynamicMaterial != null) DynamicMaterial.SetFloat("_Cutoff", m_cutoff);
            if (m_material != null) m_material.SetFloat("_Cutoff", m_cutoff);
        }
    }

    public Color AddColor {
        get { return m_addColor; }
        set {
            m_addColor = value;
            if (DynamicMaterial != null) DynamicMaterial.SetColor("_AddColor", m_addColor);
            if (m_material != null) m_material.SetColor("_AddColor", m_addColor);
        }
    }

    public override Texture mainTexture {
        get {
            return base.mainTexture;
        }
        set {
            base.mainTexture = value;

            // Recached here so that a later Mask assignment sees whether the new main texture is a
            // Texture2D.
            m_texture2D = mainTexture as Texture2D;
            if (m_material != null)
                m_material.SetTexture("_MainTex", mainTexture);
            if (DynamicMaterial != null) {
                DynamicMaterial.SetTexture("_MainTex", mainTexture);
            }
        }
    }

    public Texture Mask {
        get { return m_mask; }
        set {
            m_mask = value;
            m_mask2D = m_mask as Texture2D;

            // If the mask or the main texture is not a Texture2D, nothing is written here, but
            // updateMaterial still assigns the mask on the next LateUpdate. Both mask scale values
            // are fixed at 1.
            if (DynamicMaterial != null && m_mask2D != null && m_texture2D != null) {
                DynamicMaterial.SetTexture("_MaskTex", m_mask);
                DynamicMaterial.SetFloat("_MaskScaleW", 1);
                DynamicMaterial.SetFloat("_MaskScaleH", 1);
            }

            if (m_material != null && m_mask2D != null && m_texture2D != null) {
                m_material.SetTexture("_MaskTex", m_mask);
                m_material.SetFloat("_MaskScaleW", 1);
                m_material.SetFloat("_MaskScaleH", 1);
            }
        }
    }

    protected override void Awake() {
        base.Awake();
        m_material = material;
        m_texture2D = mainTexture as Texture2D;
        // An assigned material is kept only if it already uses the expected shader; otherwise a
        // new material is made, given the main texture and assigned back to the component.
        if (m_material == null || m_material.shader == null || m_material.shader.name != ShaderName) {
            var shader = UnityEngine.Shader.Find(ShaderName);
            m_material = new Material(shader);
            m_material.SetTexture("_MainTex", mainTexture);
            material = m_material;
        }
        // Running the serialized values through the setters pushes them into the material.
        // AddColor is not reapplied here and first reaches the material in LateUpdate.
        this.Mask = m_mask;
        this.Cutoff = m_cutoff;
        this.Invert = m_invert;
    }

    void LateUpdate() {
        updateMaterial();
    }

    /// <summary>
    /// Unlike the Mask setter, this assigns the mask whatever its texture type, including null.
    /// </summary>
    void updateMaterial() {
        if (DynamicMaterial != null) {
            DynamicMaterial.SetFloat("_Invert", m_invert ? 1 : 0);
            DynamicMaterial.SetFloat("_Cutoff", m_cutoff);
            DynamicMaterial.SetColor("_AddColor", m_addColor);
            DynamicMaterial.SetTexture("_MaskTex", m_mask);
        }
        if (m_material != null) {
            m_material.SetFloat("_Invert", m_invert ? 1 : 0);
            m_material.SetFloat("_Cutoff", m_cutoff);
            m_material.SetColor("_AddColor", m_addColor);
            m_material.SetTexture("_MaskTex", m_mask);
        }
    }
}
