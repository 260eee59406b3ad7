/*
 * Swaps the texture of a CharactorSdScript while the event runs and can restore the earlier
 * texture when it finishes. On trigger, the 1-based m_idx becomes a 0-based index for the
 * FluxManager fallbacks and the Owner's current texture is remembered. The chosen texture is
 * applied only if both a script and a texture are found.
 */
using UnityEngine;

namespace Flux
{
    [System.Serializable]
    public class FTextureChrSdData
    {
        public int m_idx = 1;
        public Texture m_texture;
        public bool m_finishDefault;
    }

    [FEvent("Original/Texture/ChrSd")]
	public class FTextureChrSdEvent : FEvent
	{
		[SerializeField]
        FTextureChrSdData m_data;

        CharactorSdScript script;
        Texture defaultTexture;
        Texture texture;
        int idx;

        public FTextureChrSdEvent()
        {
            m_data = new FTextureChrSdData();
        }

        public override string Text
        {
            get
            {
                // Caption such as "2 : face" when a texture is set, or "2 " when none is.
                string s = m_data.m_idx + " " + (m_data.m_texture != null ? ": " + m_data.m_texture.name : "");
                return s;
            }

            set
            {
            }
        }

        protected override void OnInit()
        {
        }

        /// <summary>
        /// Prefers a CharactorSdScript on Owner; otherwise asks FluxManager by idx, or returns null
        /// when no manager exists.
        /// </summary>
        CharactorSdScript getCharactorSdScript()
        {
            CharactorSdScript s = Owner.GetComponent<CharactorSdScript>();
            if(s == null)
            {
                if (MonoSingleton<FluxManager>.Instance != null)
                {
                    return MonoSingleton<FluxManager>.Instance.GetChrSdScript(idx);
                }
                else return null;
            }
            return s;
        }

        /// <summary>
        /// An assigned m_data.m_texture takes priority over the FluxManager lookup by idx.
        /// </summary>
        Texture getTexture()
        {
            if(m_data.m_texture != null)
            {
                return m_data.m_texture;
            }

            if (MonoSingleton<FluxManager>.Instance != null)
            {
                return MonoSingleton<FluxManager>.Instance.GetTexture(idx);
            }

            return null;
        }

        /// <summary>
        /// defaultTexture is updated only from a CharactorSdScript on Owner; otherwise it keeps its
        /// previous value.
        /// </summary>
        void setDefaultTexture()
        {
            CharactorSdScript comp = Owner.gameObject.GetComponent<CharactorSdScript>();
            if (comp != null)
            {
                defaultTexture = comp.GetTexture();
            }
        }

        protected override void OnTrigger( float timeSinceTrigger )
		{
            // For example, m_idx 1 gives idx 0.
            idx = m_data.m_idx - 1;
            
            setDefaultTexture();
            script = getCharactorSdScript();
            texture = getTexture();

            if (script != null && texture != null)
            {
                script.SetTexture(texture);
            }
		}

        protected override void OnFinish()
        {
            // Restores only when m_finishDefault is set and a default was captured, resolving the
            // script again first.
            if (m_data.m_finishDefault && defaultTexture != null)
            {
                script = getCharactorSdScript();
                if (script != null)
                {
                    script.SetTexture(defaultTexture);
                }
            }
        }

        protected override void OnStop()
        {
        }
    }
}
