/*
 * Names one goods item to update by string ID and kind, stamped with the local creation time by
 * its constructor.
 */
using System;
using ELRANO.Model.Request;

namespace ELRANO.Model.ELRANOModel
{
   public class ELRANOUpdateGoods
    {
       public ELRANOUpdateGoods() {
           this.OperationDate = DateTime.Now;
       }
       public virtual string GoodsId { get; set; }
       public virtual enumModelType ModelType { get; set; }
       public virtual DateTime OperationDate { get; set; }
    }
}
