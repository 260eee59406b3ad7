/*
 * Wraps a CRI Mana player on a GameObject and shows its frames through a material on the object's
 * Renderer or SpriteTexture. Awake creates the player, SetMoviePath points it at a file, and Play
 * starts it. The owner must call onUpdate each frame, as AppMovieManager does, to advance decoding
 * and copy frames into the material. When frame availability flips, the renderer swaps between the
 * movie material and its original one. onDestroy restores the renderer and disposes the player,
 * after which Player is null.
 */
using System;
using System.Runtime;
using System.Collections;
using UnityEngine;


public class AppMoviePlayer : MonoBehaviour
{
    public string Path { get; private set; }
    public bool isMaterialAvailable { get; private set; }
    public CriMana.Player Player { get; private set; }
    public bool Loop { get; private set; }
    public float Volume { get; private set; }
    private Renderer m_render;
    private SpriteTexture m_spriteTexture;
    private Material m_material;
    private Material m_originalMaterial;
    /// <summary>
    /// When false, the renderer is hidden whenever no movie frame is shown.
    /// </summary>
    private bool m_useOriginalMaterial;
    /// <summary>
    /// True while m_material came from createMaterial, so this component must Destroy it when the
    /// material is replaced.
    /// </summary>
    private bool m_materialOwn = true;
    /// <summary>
    /// Set only when an app pause itself paused a playing movie, so returning to the app doesn't
    /// unpause a movie the game had paused.
    /// </summary>
    private bool m_applicationPause;

    public Material material
    {
        get { return m_material; }
        // A new material replaces the old one, which is destroyed only if it was self-made. The
        // new one is marked not owned, so it is never destroyed here, and availability drops until
        // onUpdate copies a fresh frame.
        set { 
            if (value != m_material)
            {
                if (m_materialOwn)
                {
                    Destroy(m_material);
                }
                m_material = value;
                m_materialOwn = false;
                isMaterialAvailable = false;
            }
        }
    }

    void Awake()
    {
        Player = new CriMana.Player();
        if (Player == null)
        {
            App.Log("CRI Mana Player is null.");
        }
        isMaterialAvailable = false;
        Volume = 1;
        Loop = false;
    }

    void Start()
    {
        m_spriteTexture = gameObject.GetComponent<SpriteTexture>();

        if (m_render == null)
        {
            m_render = gameObject.GetComponent<Renderer>();
        }

        // With neither a Renderer nor a SpriteTexture there is nowhere to show frames, so the
        // component removes itself.
        if (m_render == null && m_spriteTexture == null)
        {
            App.Log("AppMoviePlayer no renderer error");
            Destroy(this);
            return;
        }

        if (m_render != null)
        {
            // Saved so the renderer can go back to it whenever no movie frame is shown, and in
            // onDestroy.
            m_originalMaterial = m_render.material;
        }

        // A material assigned through the property before Start is kept; otherwise a VertexLit one
        // is made and, for a SpriteTexture, attached at once.
        if (m_material == null)
        {
            createMaterial();
        }

    }

    public void Play(Action result_ = null)
    {
        Player.Start();

        // The callback is run by playEndCheck once the status reaches PlayEnd, or once Player has
        // been cleared.
        if (result_ != null)
        {
            StartCoroutine(playEndCheck(result_));
        }
    }

    public void Stop()
    {
        Player.Stop();
    }

    public void Pause()
    {
        if (!Player.IsPaused())
        {
            Player.Pause(true);
        }
    }

    public void Resume()
    {
        if (Player.IsPaused())
        {
            Player.Pause(false);

        }
    }

    /// <summary>
    /// materialState is true only if a frame was ready and UpdateMaterial succeeded. The change
    /// handler fires only on a flip, for example false to true on the first decoded frame, so the
    /// renderer swap happens once rather than every frame.
    /// </summary>
    public void onUpdate()
    {
        Player.Update();
        bool materialState;
        if (Player.isFrameAvailable)
        {
            materialState = Player.UpdateMaterial(material);


            if (materialState)
            {
                OnMaterialUpdated();
            }
        }
        else
        {
            materialState = false;

        }

        if (isMaterialAvailable != materialState)
        {
            isMaterialAvailable = materialState;
            OnMaterialAvailableChanged();
        }

    }

    public void onDestroy()
    {
        if (m_render != null)
        {
            m_render.material = m_originalMaterial;
            if (!m_useOriginalMaterial)
            {
                m_render.enabled = false;
            }
        }
        m_originalMaterial = null;

        // Play, Stop, onUpdate and the other Player calls must not be used after this, since
        // Player is null.
        Player.Dispose();
        Player = null;


        // Going through the setter destroys a material that createMaterial made; a material
        // assigned from outside is left alone.
        material = null;
    }

    /// <summary>
    /// Returns true only for the Stop status.
    /// </summary>
    public bool isPause()
    {
        if (Player.status == CriMana.Player.Status.Stop)
        {
            return true;
        }
        return false;
    }

    public CriMana.Player.Status Status()
    {
        return Player.status;
    }

    public void SetLoop(bool switch_ = false)
    {
        Player.Loop(switch_);
        Loop = switch_;
    }

    public void SetVolume(float volume_)
    {
        Player.SetVolume(volume_);
        Volume = volume_;
    }

    public void SetMoviePath(string moviePath_, CriMana.Player.SetMode setMode_ = CriMana.Player.SetMode.New)
    {
        Path = moviePath_;
        Player.SetFile(null, moviePath_, CriMana.Player.SetMode.New);
    }

    void createMaterial()
    {
        // Shader.Find needs the VertexLit shader to be included in the build.
        m_material = new Material(Shader.Find("VertexLit"));
        m_material.name = "CriMana-MovieMaterial";
        m_materialOwn = true;
        if (m_spriteTexture != null && m_material != null)
        {
            m_spriteTexture.Renderer.material = m_material;
        }
    }

    /// <summary>
    /// Unity sends true when the app is backgrounded and false when it returns.
    /// </summary>
    void OnApplicationPause(bool appPause)
    {
        if (Player == null)
        {
            return;
        }

        if (appPause)
        {
            m_applicationPause = !Player.IsPaused(); 
            if (m_applicationPause)
            {
                Player.Pause(true); 
            }
        }
        else
        {
            if (m_applicationPause)
            {
                Player.Pause(false);
            }
            m_applicationPause = false;
        }
    }

    protected virtual void OnMaterialAvailableChanged()
    {
        // Objects with only a SpriteTexture skip this, because createMaterial already attached the
        // material to their renderer.
        if (m_render == null)
        {
            return;
        }

        if (isMaterialAvailable)
        {
            m_render.material = material;
            m_render.enabled = true;
        }
        else
        {
            // Without a frame the saved material comes back, and the renderer is hidden unless
            // m_useOriginalMaterial is set.
            m_render.material = m_originalMaterial;
            if (!m_useOriginalMaterial)
            {
                m_render.enabled = false;
            }
        }
    }

    /// <summary>
    /// Hook for subclasses, called after each successful frame copy.
    /// </summary>
    protected virtual void OnMaterialUpdated()
    {

    }

    IEnumerator playEndCheck(Action result_)
    {
        // Waits one frame before the first status check, then polls at the end of each frame.
        yield return 0;
        while (true)
        {
            // If onDestroy cleared Player, polling stops with a log, and the callback still runs.
            if (Player == null)
            {
                App.Log("play but CRI Mana Player is null.");
                break;
            }
            if (Player.status == CriMana.Player.Status.PlayEnd)
            { break; }
            yield return new WaitForEndOfFrame();
        }
        result_();
    }
}
