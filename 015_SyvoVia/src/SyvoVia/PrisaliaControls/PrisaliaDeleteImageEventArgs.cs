/*
 * Event data raised after an image is deleted, holding the number of images left and the image to
 * show next; both values are fixed at construction.
 */
using System;
using System.Drawing;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 删除图片后：剩下的图片数和要显示的图片
    /// </summary>
    public class PrisaliaDeleteImageEventArgs : EventArgs
    {
        public PrisaliaDeleteImageEventArgs(int currentPicCount, Image image)
        {
            GetCurrentPicCount = currentPicCount;
            GetImage = image;
        }

        public int GetCurrentPicCount { get; private set; }

        public Image GetImage { get; private set; }
    }
}
