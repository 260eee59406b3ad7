/*
 * Camera image effect that blits every rendered frame through a material made from the assigned
 * shader. Each frame it passes the public Cb and Cr values to the shader's _Cb and _Cr floats.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
[ExecuteInEditMode]
public class ImageEffectScreenMonotoneVariable : MonoBehaviour {

	private Material m_material;
	private bool m_isSupported;

	public Shader shader;

	/// モノクロ化の割合
	public float Cb;
	public float Cr;

	void Awake()
	{
		m_isSupported = SystemInfo.supportsImageEffects;
	}

	void OnEnable()
	{
		if (!SystemInfo.supportsImageEffects || shader == null)
		{
			enabled = false;
		}
		
	}

	void Update()
	{
		if (m_material != null)
		{
			m_material.SetFloat("_Cb", this.Cb);
			m_material.SetFloat("_Cr", this.Cr);
		}
	}

	void OnRenderImage(RenderTexture src, RenderTexture dest)
	{
		if (m_isSupported)
		{
			// Reading mat creates the material the first time it is used. Update's SetFloat calls
			// therefore only start after the first rendered frame.
			Graphics.Blit(src, dest, mat);
		}
	}

	private Material mat
	{
		get
		{
			if (m_material == null)
			{
				m_material = new Material(shader);
				m_material.hideFlags = HideFlags.HideAndDontSave;
			}
			return m_material;
		}
	}
}
