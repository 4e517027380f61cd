/*
 * Provides a generic WPF ICommand base and a command that applies a shelf operation to a serial.
 * In the base, CanExecute defers to a settable predicate, and Execute casts the parameter to T and
 * passes it to an overridable CommandExecute. The serial command either clears the serial's stored
 * ware data locally or calls JDApi to change the ware's shelf state, then mirrors the result into
 * the view and the database. Both paths wrap their DAL work in BeginDbProcess and EndDbProcess and
 * report failures with message boxes.
 */
using System;
using EC.SDK.JingDong;
using static RaldaRa.PrisaliaWebAPI;
using FenreRa.JingDong.CategoryProvider;
using FenreRa.ViewModel.JingDongViewModel;
using ELRANO.DALInterface.JingDong;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using EC.SDK.Model;
namespace FenreRa.Command
{
    public class JDCommandBase<T> : ICommandExecBase<T>, ICommand where T : class
    {
        public JDCommandBase() { }
        /// <summary>
        /// The handler takes object but is stored as Func&lt;T, bool&gt;; the assignment compiles
        /// through Func's contravariant parameter, since T is a reference type.
        /// </summary>
        public JDCommandBase(Func<object, bool> canExcuteHandler)
        {
            this.CanExecHandler = canExcuteHandler;
        }
        public bool CanExecute(object parameter)
        {
            // With no predicate set, the command reports that it cannot run, so controls bound to
            // it start disabled.
            if (this.CanExecHandler == null) return false;
            // A parameter that is not a T makes this cast throw, whereas Execute uses as and
            // passes null to CommandExecute in that case.
            return this.CanExecHandler((T)parameter);
        }
        public void Execute(object parameter)
        {
            T t = (parameter as T);
            CommandExecute(t);
        }

        /// <summary>
        /// Handlers are forwarded to CommandManager.RequerySuggested, so WPF re-queries CanExecute
        /// on its own triggers; this class never raises the event itself.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                System.Console.WriteLine("add CanExecuteChanged");
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                System.Console.WriteLine("remove CanExecuteChanged");
                CommandManager.RequerySuggested -= value;
            }
        }
        public virtual void CommandExecute(T serial) { }

        public Func<T, bool> CanExecHandler { get; set; }
    }

    public class JDWareCommand : JDCommandBase<elranoSerialView>
    {
        protected IJDProductDAL _productDAL;

        public ECProcType JDShelfType { get; set; }

        public JDWareCommand()
        {
            // Each command takes its own DAL from DALPool and keeps it in _productDAL for its
            // whole lifetime.
            this._productDAL = DALPool.Instance.Get();
        }
        public JDWareCommand(Func<object, bool> fun1)
            : base(fun1)
        {
            this._productDAL = DALPool.Instance.Get();
        }

        public override void CommandExecute(elranoSerialView serial)
        {

            _productDAL.BeginDbProcess();
            // The clear operation works only on local data and makes no JDApi call. It truncates
            // the serial's ware rows and resets every version to the add-goods display mode with
            // no goods.
            if (this.JDShelfType == ECProcType.清除商品)
            {
                try
                {
                    _productDAL.TruncateWareInfo(serial.SerialId);
                    foreach (elranoVersionView v in serial.Versions)
                    {
                        v.Goods = null;
                        v.ProdShowModel = enumProdShowModel.AddGoods;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("清除商品失败：" + ex.ToString());
                }
                // EndDbProcess sits after the catch, so the process is closed whether or not
                // truncation failed.
                _productDAL.EndDbProcess();
                return;
            }
            // WareId must hold a decimal integer string, because it is parsed before the try
            // blocks below.
            var wareinfos = this._productDAL.GetWareOfSerial(new long[] { long.Parse(serial.WareId) }.ToList());
            JDApi api = new JDApi();

            bool isdelete, isSelling;
            try
            {
                // The remote shelf change runs first, and the view flags and the database are
                // updated only if it succeeds, so a remote failure leaves local state unchanged.
                api.JDWareShelf(serial.WareId, JDShelfType);
                try
                {
                    isdelete = this.JDShelfType == ECProcType.删除商品;
                    isSelling = this.JDShelfType == ECProcType.上架;

                    // Flags follow the operation type: 删除商品 marks deleted and not selling, 上架
                    // marks selling, any other type clears both.
                    serial.IsDelete = isdelete;
                    serial.IsSelling = isSelling;
                    
                    _productDAL.UpdateWareInfo(serial.SerialId, isdelete, isSelling);
                    System.Console.WriteLine("{0} sell {1} del {2}", serial.SerialId, serial.IsSelling, serial.IsDelete);
                    System.Console.WriteLine("{0} sell {1} del {2} shelf {3}",serial.SerialId,isSelling,isdelete,this.JDShelfType);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("数据库操作失败：" + ex.ToString());
                }
            }
            catch (Exception ex) { MessageBox.Show("京东后台操作失败：" + ex.ToString()); }

            // Reached after success and after either handled failure, closing the process opened
            // at the top.
            _productDAL.EndDbProcess();
        }
    }
}
