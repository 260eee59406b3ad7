/*
 * Writes the given value straight into a sprite's fillAmount.
 */
using UnityEngine;

public class EtudeGauge : MonoBehaviour
{
    [SerializeField]
    private UISprite m_sprite;

    public void SetGauge(float gauge)
    {
        m_sprite.fillAmount = gauge;
    }
}
