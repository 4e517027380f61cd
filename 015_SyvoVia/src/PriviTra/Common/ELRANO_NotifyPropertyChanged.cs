/*
 * Provides property-change notification for view models such as SearchView. The PropertyChanged
 * subscriber list is updated without locks and raised by property name. A dictionary of
 * per-property inject actions is also kept, keyed by property name; the PropertyChange extension
 * calls these after raising the event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace PriviTra.Common
{
    /// <summary>
    /// 属性改变.
    /// Windows UI为INotifyPropertyChanged接口. WPF,Siverlight有其自己的接口
    /// </summary>
    public class ELRANO_NotifyPropertyChanged : IHCT_NotifyPropertyChanged, INotifyPropertyChanged
    {
        #region events

        /// <summary>
        /// This is the single backing delegate for the event's add and remove accessors and for
        /// PropertyChangeMethod.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Combine, then swap the result in only if the field still holds the value it was
            // built from. If another thread changed the field in between, CompareExchange returns
            // that newer value and the loop retries with it.
            add
            {
                PropertyChangedEventHandler handler = propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, handler2);
                }
                while (handler != handler2);
            }
            // Delegate.Remove takes out the last matching handler. If the handler was never added,
            // the list is unchanged.
            remove
            {
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, handler2);
                }
                while (handler != handler2);
            }
        }

        #endregion

        /// <summary>
        /// 属性改变
        /// </summary>
        /// <param name="name"></param>
        public void PropertyChangeMethod(string name)
        {
            // With no subscribers, nothing is raised.
            if (this.propertyChanged != null)
            {
                this.propertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #region //inject事件

        /// <summary>
        /// Values are stored as object because each property's action has its own
        /// InjectEvent&lt;T&gt;. There is one action per name, and registering again replaces the
        /// earlier one.
        /// </summary>
        Dictionary<string, object> _injectActionList = new Dictionary<string, object>();
        public void AddInjectAction<T>(string PropertyName, InjectEvent<T> inject)
        {
            if (_injectActionList.ContainsKey(PropertyName))
            {
                _injectActionList[PropertyName] = inject;
            }
            else
            {
                _injectActionList.Add(PropertyName, inject);
            }
        }
        /// <summary>
        /// actionID is a property name. The T passed here must be the same T the action was
        /// registered with.
        /// </summary>
        public void InvokeInjectAction<T>(string actionID, T sender)
        {
            if (!_injectActionList.ContainsKey(actionID))
            {
                return;
            }
            else
            {
                InjectEvent<T> eve = (_injectActionList[actionID]) as InjectEvent<T>;
                eve.Do.Invoke(sender);
            }
        }

        #endregion
    }
}
