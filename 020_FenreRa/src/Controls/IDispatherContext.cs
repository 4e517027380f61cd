using System;
using System.Windows.Threading;

namespace FenreRa.Controls
{
    /// <summary>
    /// Runs work on a UI thread; the generic overload returns the function's result.
    /// </summary>
    public interface IDispatherContext
    {
        void Invoke(Action act);
        OUT Invoke<OUT>(Func<OUT> func);
    }

    public enum enumUIInputModel
    {
        UIShow,  // Only Show Data
        UIInput,  // Input Data and Submit
    }
}
