/*
 * Common base for the goods model types, giving callers type-neutral access to them. ModelType
 * identifies the concrete type, which LoadFromJson uses to deserialize JSON into that same type,
 * while GetID and GetImgs read type-specific fields by testing the runtime type. GetUpdateFileds
 * guards the per-type change comparison.
 */
using System;
using System.Collections.Generic;

using ELRANO.Model.Request;

using Newtonsoft.Json;
namespace ELRANO.Model.ELRANOModel
{
    [Serializable]
    public abstract class ELRANOGoodsBase : ELRANOModelBase
    {
        /// <summary>
        /// Replaces main with a new object deserialized from value as main's concrete type; main
        /// must be non-null because ModelType is called on it. A model type not listed leaves main
        /// unchanged, and a T the result cannot be cast to throws InvalidCastException.
        /// </summary>
        public static void LoadFromJson<T>(ref T main, string value)
          where T : ELRANOGoodsBase
        {
            switch (main.ModelType())
            {
                case ELRANO.Model.Request.enumModelType.ELRANOGoods:
                    main = (T)(object)JsonConvert.DeserializeObject<ELRANOGoods>(value);
                    break;
                case ELRANO.Model.Request.enumModelType.ELRANODiamond:
                    main = (T)(object)JsonConvert.DeserializeObject<ELRANODiamond>(value);
                    break;
                case ELRANO.Model.Request.enumModelType.ELRANOMetal:
                    main = (T)(object)JsonConvert.DeserializeObject<ELRANOMetal>(value);
                    break;
                default:
                    break;
            }

        }
        public abstract enumModelType ModelType();

        public ELRANOGoodsBase()
        {

        }

        /// <summary>
        /// Any subclass other than the three tested returns an empty string.
        /// </summary>
        public virtual string GetID()
        {
            if (this is ELRANOGoods)
            {
                return (this as ELRANOGoods).ID;
            }
            else if (this is ELRANOMetal)
            {
                return (this as ELRANOMetal).ID;
            }
            else if (this is ELRANODiamond)
            {
                return (this as ELRANODiamond).ID;
            }
            return "";
        }
        public virtual string GetImgs()
        {
            if (this is ELRANOGoods)
            {
                // For ELRANOGoods the picture value comes from its PCPhotoCount property.
                return (this as ELRANOGoods).PCPhotoCount;
            }
            else if (this is ELRANOMetal)
            {
                return (this as ELRANOMetal).PicNames;
            }
            else if (this is ELRANODiamond)
            {
                return (this as ELRANODiamond).PicNames;
            }

            return "";
        }

        protected abstract Dictionary<string, string> getUpdateFileds(ELRANOGoodsBase old);
        /// <summary>
        /// Types must match exactly, so a subclass instance is rejected against its parent type; a
        /// null old throws before any comparison.
        /// </summary>
        public virtual Dictionary<string, string> GetUpdateFileds(ELRANOGoodsBase old)
        {
            if (old == null)
            {
                throw new Exception("old value is null");
            }
            if (this.GetType() == old.GetType())
            {
                return this.getUpdateFileds(old);
            }
            else
            {
                throw new Exception("old value type is not avialiable");
            }
        }

    }
}
