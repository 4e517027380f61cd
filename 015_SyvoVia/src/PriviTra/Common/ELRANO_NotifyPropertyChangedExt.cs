/*
 * Extension methods that take a property-selector lambda such as p => p.Number and use its member
 * name. SearchViewBinding binds a control property to a data-source property. PropertyChange
 * raises the notification and then runs the inject action. InjectEvent registers an action that
 * PropertyChange later calls with the property's new value.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace PriviTra.Common
{
    /// <summary>
    /// 属性改变的扩展方法
    /// </summary>
    public static class BindingExt
    {

        #region//控件绑定

        /// <summary>
        /// 控件的数据绑定
        /// <summary>
        public static void SearchViewBinding<T, D, TP, TS>(this T obj, D datasource, Expression<Func<T, TS>> main, Expression<Func<D, TP>> data, params bool[] clear) where T : Control
        {
            // Every existing binding on the control is removed first, so binding a second property
            // of the same control drops the first binding.
            obj.DataBindings.Clear();
            // Both lambdas must be plain member accesses such as c => c.Text, because only the
            // member name is used.
            MemberExpression mainEx = main.Body as MemberExpression;
            MemberExpression dataEx = data.Body as MemberExpression;
            // With formatting enabled and OnPropertyChanged, the data source is updated on each
            // change of the control property, not on validation.
            Binding binding = obj.DataBindings.Add(mainEx.Member.Name, datasource, dataEx.Member.Name, true, DataSourceUpdateMode.OnPropertyChanged);
            // Mono's simple binding does not listen to INotifyPropertyChanged, so a change of the
            // bound property is read back into the control here.
            INotifyPropertyChanged notify = datasource as INotifyPropertyChanged;
            if (notify != null)
            {
                notify.PropertyChanged += (sender, e) =>
                {
                    // An earlier call leaves its handler subscribed. The identity check lets only
                    // the binding currently registered under that control property react.
                    if (e.PropertyName == dataEx.Member.Name && obj.DataBindings[mainEx.Member.Name] == binding)
                    {
                        binding.ReadValue();
                    }
                };
            }
        }

        #endregion

        #region//属性改变、inject

        /// <summary>
        /// 改变属性
        /// <summary>
        public static void PropertyChange<type, ts>(this type main, Expression<Func<type, ts>> pro) where type : IHCT_NotifyPropertyChanged
        {
            // If the lambda body is not a member access, no notification is raised and no inject
            // action runs.
            MemberExpression member = pro.Body as MemberExpression;
            if (member != null)
            {
                main.PropertyChangeMethod(member.Member.Name);
                // The lambda is compiled on every call to read the current value. That value is
                // read after PropertyChanged has been raised, and it is what the inject action
                // receives.
                var func = pro.Compile();
                ts data = func.Invoke(main);
                main.InvokeInjectAction(member.Member.Name, data);
            }
        }
        /// <summary>
        /// 给main的什么属性注入方法dothis,第一个固定为sender属性值
        /// </summary>
        /// <typeparam name="t1"></typeparam>
        /// <typeparam name="t2"></typeparam>
        /// <param name="main"></param>
        /// <param name="what"></param>
        /// <param name="Dothis"></param>
        public static void InjectEvent<t1, t2>(this t1 main, Expression<Func<t1, t2>> what, Action<t2> dothis) where t1 : IHCT_NotifyPropertyChanged
        {
            MemberExpression member = what.Body as MemberExpression;
            string p = member.Member.Name;
            // The action is wrapped so it can be stored untyped in the dictionary. It replaces any
            // earlier action for the same property.
            InjectEvent<t2> inje = new InjectEvent<t2>();
            inje.Do = dothis;
            main.AddInjectAction(p, inje);
        }
        #endregion
    }

    /// <summary>
    /// This wrapper holds an inject action with its value type, so InvokeInjectAction can cast it
    /// back to InjectEvent&lt;T&gt;.
    /// </summary>
    public class InjectEvent<T>
    {
        public Action<T> Do
        {
            get;
            set;
        }
    }

}
