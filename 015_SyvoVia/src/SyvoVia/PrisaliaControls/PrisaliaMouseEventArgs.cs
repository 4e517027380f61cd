/*
 * Holds one Image, stored by reference at construction; it derives from plain EventArgs, so no
 * mouse position or button comes with it.
 */
using System;
using System.Drawing;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 点击或拍摄的图片
    /// </summary>
    public class PrisaliaMouseEventArgs : EventArgs
    {
        public PrisaliaMouseEventArgs(Image clickImage)
        {
            ClickImage = clickImage;
        }

        public Image ClickImage { get; private set; }
    }
}
