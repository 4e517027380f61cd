using System;
using System.Windows.Input;

namespace FenreRa.Command
{
    /// <summary>
    /// Handle each single Model only.
    /// </summary>
    public interface ICommandExecBase<T> : ICommand where T : class
    {
        /// <summary>
        /// Decides whether CommandExecute may run for a given model.
        /// </summary>
        Func<T, bool> CanExecHandler { get; set; }
        void CommandExecute(T serial);
    }
}
