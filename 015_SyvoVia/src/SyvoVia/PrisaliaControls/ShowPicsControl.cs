/*
 * Holds up to ten images in a strip of fixed PictureBoxes and keeps three lists in step: the
 * images, their names, and the names of newly added images waiting to be uploaded. Images come in
 * through ShowPic, which names each one. They leave through the context menu's delete, which
 * removes the same index from images and names and drops the name from the pending list. After
 * every change RefreshBoxes rewrites the boxes so that box i shows image i. Callers read the
 * results as a name string or as new bitmaps scaled from the stored originals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 照片条：最多10张。每张照片有名字（Tag），PicSuffix是名字的逗号列表；
    /// GetImageList是显示用的图（Tag为名字，LocalImage存为"名字.jpg"），
    /// GetHDList是原图（Tag为名字+".xl"，LocalImage存为"名字.xl"）。
    /// </summary>
    public partial class ShowPicsControl : UserControl
    {
        public delegate void ShowPicsControl_ClickHandler(object sender, PrisaliaMouseEventArgs e);
        public delegate void ShowPicsControl_DeletePicHandler(object sender, PrisaliaDeleteImageEventArgs e);

        /// <summary>
        /// 点击某张照片
        /// </summary>
        public event ShowPicsControl_ClickHandler PrisaliaMouseDown;

        /// <summary>
        /// 删除某张照片后
        /// </summary>
        public event ShowPicsControl_DeletePicHandler PrisaliaDeleteImage;

        /// <summary>
        /// MaxCount is both the number of boxes and the capacity; ImageSize and ThumbnailSize are
        /// longest-side limits in pixels passed to Reduce.
        /// </summary>
        const int MaxCount = 10;
        const int ImageSize = 600;
        const int ThumbnailSize = 200;

        /// <summary>
        /// images and names are parallel lists: entry i of one belongs to entry i of the other, so
        /// every add or remove must touch both.
        /// </summary>
        private readonly List<Image> images = new List<Image>();
        private readonly List<string> names = new List<string>();
        /// <summary>
        /// Holds only names of images added with isNew, a subset of names.
        /// </summary>
        private readonly List<string> needUpdate = new List<string>();
        private readonly List<PictureBox> boxes = new List<PictureBox>();

        public ShowPicsControl()
        {
            InitializeComponent();
            // Boxes are created once and never removed; each is 50 pixels wide on a 53-pixel step,
            // so box 9 starts at x = 478.
            for (int i = 0; i < MaxCount; i++)
            {
                PictureBox box = new PictureBox();
                box.BorderStyle = BorderStyle.FixedSingle;
                box.Location = new Point(i * 53 + 1, 1);
                box.Size = new Size(50, 48);
                box.SizeMode = PictureBoxSizeMode.Zoom;
                box.ContextMenuStrip = cMenuStrip;
                box.MouseDown += new MouseEventHandler(box_MouseDown);
                boxes.Add(box);
                Controls.Add(box);
            }
        }

        /// <summary>
        /// 照片有增删
        /// </summary>
        public bool ValueChanged { get; set; }

        public int ImageCount
        {
            get { return images.Count; }
        }

        /// <summary>
        /// 照片名字，逗号分隔
        /// </summary>
        public string PicSuffix
        {
            get { return string.Join(",", names); }
        }

        /// <summary>
        /// 显示一张照片（Tag为照片名字；没有Tag时取一个未用的序号）
        /// </summary>
        public void ShowPic(Image image)
        {
            ShowPic(image, false);
        }

        /// <summary>
        /// 显示一张照片
        /// </summary>
        /// <param name="image">照片</param>
        /// <param name="isNew">新拍的照片：取新名字，并列入GetNeedUpdateList</param>
        public void ShowPic(Image image, bool isNew)
        {
            // The lists and the boxes are changed below, so a call from another thread is re-run
            // on the control's own thread.
            if (InvokeRequired)
            {
                Invoke(new Action(() => ShowPic(image, isNew)));
                return;
            }
            // Null images, and any image after the tenth, are dropped silently and leave
            // ValueChanged as it was.
            if (image == null || images.Count >= MaxCount)
            {
                return;
            }
            // New images always get a fresh name even if they carry a Tag; other images keep their
            // Tag text, which is not checked against names already in use.
            string name = isNew || image.Tag == null ? NewName() : image.Tag.ToString();
            images.Add(image);
            names.Add(name);
            if (isNew)
            {
                needUpdate.Add(name);
            }
            // This is set for every accepted image, including those loaded through the list
            // overload, so loading pictures alone marks the control as changed.
            ValueChanged = true;
            RefreshBoxes();
        }

        public void ShowPic(List<Image> imageList)
        {
            // Each image is passed with isNew false, so tagged images keep their names and none is
            // added to the pending list.
            foreach (Image image in imageList)
            {
                ShowPic(image);
            }
        }

        /// <summary>
        /// Empties all three lists and the boxes and clears ValueChanged, returning to the state of
        /// a new control.
        /// </summary>
        public void ResetControl()
        {
            images.Clear();
            names.Clear();
            needUpdate.Clear();
            ValueChanged = false;
            RefreshBoxes();
        }

        /// <summary>
        /// Removing the menu from every box also removes the only route to deleting a picture.
        /// </summary>
        public void SetContextMenuStripVisible(bool isShow)
        {
            foreach (PictureBox box in boxes)
            {
                box.ContextMenuStrip = isShow ? cMenuStrip : null;
            }
        }

        /// <summary>
        /// 原图的副本，Tag为照片名字+".xl"
        /// </summary>
        public List<Image> GetHDList()
        {
            List<Image> list = new List<Image>();
            for (int i = 0; i < images.Count; i++)
            {
                // The Bitmap constructor draws a full-size copy, so callers get their own bitmaps,
                // separate from the ones the strip displays.
                Image copy = new Bitmap(images[i]);
                copy.Tag = names[i] + ".xl";
                list.Add(copy);
            }
            return list;
        }

        /// <summary>
        /// 显示用的图（长边不超过600），Tag为照片名字
        /// </summary>
        public List<Image> GetImageList()
        {
            List<Image> list = new List<Image>();
            for (int i = 0; i < images.Count; i++)
            {
                // Reduce returns a new bitmap even when the original already fits within 600
                // pixels.
                Image small = Reduce(images[i], ImageSize);
                small.Tag = names[i];
                list.Add(small);
            }
            return list;
        }

        /// <summary>
        /// 第一张照片的缩略图（产品视图和默认图用），没有照片时为null
        /// </summary>
        /// <param name="isNew">新增产品时为true；两种情况都取第一张照片</param>
        public Image GetThumbnailImage(bool isNew)
        {
            // isNew does not affect the result; the first stored image is always the source.
            return images.Count == 0 ? null : Reduce(images[0], ThumbnailSize);
        }

        /// <summary>
        /// 新拍、需要上传的照片名字
        /// </summary>
        public List<string> GetNeedUpdateList()
        {
            // Returns a copy, so callers cannot change the pending list.
            return needUpdate.ToList();
        }

        private static Image Reduce(Image image, int size)
        {
            // The scale is capped at 1 so small images are never enlarged; for example, 1200x800
            // with size 600 gives a scale of 0.5 and a 600x400 result.
            double scale = Math.Min(1.0, (double)size / Math.Max(image.Width, image.Height));
            // Each side is kept at least 1 pixel: 3000x2 at size 200 would truncate to 200x0 and
            // becomes 200x1 instead.
            return new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
        }

        private string NewName()
        {
            // Finds the lowest non-negative integer not yet used as a name; with names 0, 1 and 3
            // it returns 2.
            int order = 0;
            while (names.Contains(order.ToString()))
            {
                order++;
            }
            return order.ToString();
        }

        private void RefreshBoxes()
        {
            for (int i = 0; i < boxes.Count; i++)
            {
                // Boxes past the image count are cleared so that a deleted picture does not stay
                // visible.
                boxes[i].Image = i < images.Count ? images[i] : null;
            }
        }

        private void box_MouseDown(object sender, MouseEventArgs e)
        {
            // Empty boxes raise MouseDown too, so the index is checked against the image count
            // before the image is read.
            int index = boxes.IndexOf((PictureBox)sender);
            if (e.Button == MouseButtons.Left && index < images.Count && PrisaliaMouseDown != null)
            {
                PrisaliaMouseDown(this, new PrisaliaMouseEventArgs(images[index]));
            }
        }

        private void MenuItemDelete_Click(object sender, EventArgs e)
        {
            // SourceControl is the box the menu was opened on; if it is not a PictureBox, IndexOf
            // returns -1 and DeletePic ignores the call.
            DeletePic(boxes.IndexOf(cMenuStrip.SourceControl as PictureBox));
        }

        /// <summary>
        /// 删除第index张照片；事件带剩下的张数和最后一张照片
        /// </summary>
        private void DeletePic(int index)
        {
            if (index < 0 || index >= images.Count)
            {
                return;
            }
            // The pending name is removed first, while names[index] still refers to the image
            // being deleted.
            needUpdate.Remove(names[index]);
            images.RemoveAt(index);
            names.RemoveAt(index);
            ValueChanged = true;
            RefreshBoxes();
            if (PrisaliaDeleteImage != null)
            {
                // The event carries the number of images left and the last of them, or null when
                // none remain.
                PrisaliaDeleteImage(this, new PrisaliaDeleteImageEventArgs(images.Count, images.Count == 0 ? null : images[images.Count - 1]));
            }
        }
    }
}
