/// <summary>
/// A singleton that wraps one dialog collider prefab created hidden on the System layer. The static
/// On, Off(count) and IsOn members pass straight through to its SmartPointerObject, so Create must
/// run before any of them are used.
/// </summary>
public class AppScreenCollider : MonoSingleton<AppScreenCollider>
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

    public static bool IsOn
    {
        get { return Instance.m_ui.IsOn; }
    }
}
