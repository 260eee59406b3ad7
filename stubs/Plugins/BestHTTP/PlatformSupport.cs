// Stand-in for the collection-change actions of BestHTTP's PlatformSupport, which the Lua wrappers name.
namespace PlatformSupport.Collections.Specialized
{
    public enum NotifyCollectionChangedAction
    {
        Add,
        Remove,
        Replace,
        Move,
        Reset
    }
}
