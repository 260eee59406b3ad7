/// <summary>
/// A singleton that wraps the dialog collider prefab on the System layer. Create instantiates it
/// and turns it off, and the static On, Off(count) and IsOn members pass through to its
/// SmartPointerObject. The Off overloads that take Level or OffType both call ForceOff. Off(Key)
/// only calls Off(1). Create must run before any static member is used.
/// </summary>
public class AppUICollider : MonoSingleton<AppUICollider>
{
    private SmartPointerObject m_ui;

    public void Create(string tagName)
    {
        var obj = AppUIManager.CreateInstance("Prefab/UI/Dialog/Collider.prefab", App.UI.System, tagName);
        m_ui = obj.GetComponent<SmartPointerObject>();
        m_ui.Off(1);
    }

    public void Delete()
    {
        m_ui.Off(1);
        m_ui = null;
    }

    public static void On()
    {
        Instance.m_ui.On();
    }

    public static void Off(int count = 1)
    {
        Instance.m_ui.Off(count);
    }

    /// <summary>Base: every hold is released.</summary>
    public enum Level { Base }

    /// <summary>ForceClear: every hold is released.</summary>
    public enum OffType { ForceClear }

    /// <summary>End: the hold taken for an animation is released when it ends.</summary>
    public enum Key { End }

    public static void Off(Level level)
    {
        ForceOff();
    }

    public static void Off(OffType type)
    {
        ForceOff();
    }

    public static void Off(Key key)
    {
        Off(1);
    }

    public static void ForceOff()
    {
        Instance.m_ui.ForceOff();
    }    

    public static bool IsOn
    {
        get { return Instance.m_ui.IsOn; }
    }
}
