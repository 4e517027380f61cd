/*
 * Gives every model default values at construction: the constructor calls the virtual OnCreate,
 * which by reflection sets each public string property to an empty string and each DateTime
 * property to the current time.
 */
using System;
using System.Reflection;
using static ELRANO.Model.PrisaliaEnum;

namespace ELRANO.Model.ELRANOModel
{
    [Serializable]
    public abstract class ELRANOModelBase
    {
        /// <summary>
        /// OnCreate runs before the derived constructor body, so a derived constructor can still
        /// overwrite these defaults.
        /// </summary>
        public ELRANOModelBase()
        {
            OnCreate();
        }
        protected virtual void OnCreate()
        {
            var type = this.GetType();
            var ps = type.GetProperties();
            foreach (var item in ps)
            {
                if (item.PropertyType == typeof(string))
                {
                    item.SetValue(this, "", null);
                }
                if (item.PropertyType == typeof(DateTime))
                {
                    item.SetValue(this, DateTime.Now, null);
                }
            }
        }
    }
}
