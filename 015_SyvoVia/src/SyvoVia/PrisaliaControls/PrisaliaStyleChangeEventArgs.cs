/*
 * Event data carrying the product ID after a style change; the string is stored as passed,
 * including null.
 */
using System;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 款式改变后的产品编号
    /// </summary>
    public class PrisaliaStyleChangeEventArgs : EventArgs
    {
        public PrisaliaStyleChangeEventArgs(string productID)
        {
            ProductID = productID;
        }

        public string ProductID { get; private set; }
    }
}
