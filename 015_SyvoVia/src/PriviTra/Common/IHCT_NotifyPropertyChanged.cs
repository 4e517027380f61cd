namespace PriviTra.Common
{
    /// <summary>
    /// 属性改变通知. BindingExt.PropertyChange/InjectEvent work through it; it stands beside
    /// InjectEvent&lt;T&gt;, which its members take.
    /// </summary>
    public interface IHCT_NotifyPropertyChanged
    {
        void PropertyChangeMethod(string name);
        void AddInjectAction<T>(string PropertyName, InjectEvent<T> inject);
        void InvokeInjectAction<T>(string actionID, T sender);
    }
}
