/*
 * Sets up a two-layer background from resource paths. The first layer is always shown with its
 * texture. The second layer is shown, textured and masked only when both its texture path and its
 * mask path are non-empty; otherwise it is hidden.
 */
using UnityEngine;

public class DigestBg : MonoBehaviour
{
  [SerializeField] CtrlBg m_bg01;
  [SerializeField] CtrlBg m_bg02;

  public void OnAwake(string bg01Path_, string bg02Path_, string bg02MaskPath_)
  {
    m_bg01.SetActive(true);
    m_bg01.SetTexture(AppResourceManager.Load<Texture>(bg01Path_, "DigestMain"));

    if (bg02Path_.Length > 0 && bg02MaskPath_.Length > 0)
    {
      m_bg02.SetActive(true);
      m_bg02.SetTexture(AppResourceManager.Load<Texture>(bg02Path_, "DigestMain"));
      m_bg02.SetAlphaTexture(AppResourceManager.Load<Texture>(bg02MaskPath_, "DigestMain"));
    }
    else
    {
      m_bg02.SetActive(false);
    }
  }

  [System.Serializable]
  public class CtrlBg
  {
    [SerializeField] GameObject m_gameobject;
    [SerializeField] SpriteTexture m_spriteTexture;
    [SerializeField] SpriteRenderer m_spriteRenderer;

    public void SetActive(bool enable)
    {
      m_gameobject.SetActive(enable);
    }

    public void SetTexture(Texture texture)
    {
      m_spriteTexture.Texture = texture;
    }

    public void SetAlphaTexture(Texture texture)
    {
      // Each call builds a new material on the sprite mask shader, binds the mask to its _AlphaTex
      // slot and replaces the renderer's material with it.
      Material mat = new Material(Shader.Find("Custom/Unlit/UnitySpriteMask"));
      mat.name = "UnitySpriteMask";
      mat.SetTexture("_AlphaTex", texture);
      m_spriteRenderer.material = mat;
    }
  }
}
