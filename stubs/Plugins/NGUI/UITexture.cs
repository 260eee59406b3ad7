// Stand-in for NGUI's UITexture: a widget showing a whole texture.
using UnityEngine;

public class UITexture : UIBasicSprite
{
    [HideInInspector] [SerializeField] Texture mTexture;

    public virtual Texture mainTexture
    {
        get
        {
            if (mTexture != null) return mTexture;
            Material mat = mMat;
            return mat != null ? mat.mainTexture : null;
        }
        set { mTexture = value; }
    }
}
