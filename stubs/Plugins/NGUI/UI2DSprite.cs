// Stand-in for NGUI's UI2DSprite: a widget showing a Unity 2D sprite.
using UnityEngine;

public class UI2DSprite : UIBasicSprite
{
    [HideInInspector] [SerializeField] Sprite mSprite;

    public Sprite sprite2D
    {
        get { return mSprite; }
        set { mSprite = value; }
    }
}
