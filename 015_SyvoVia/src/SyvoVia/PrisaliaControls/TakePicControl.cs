/*
 * Shows live camera frames on a page's canvas and hands captured or imported pictures to the page
 * through PrisaliaTakePictrue. SetVideoSourcePlayer creates the VideoClass, which calls DrawFrame
 * on the camera's thread. DrawFrame posts one copied frame at a time to the canvas's UI thread.
 * viewMode and cameraOn together keep the camera connected only in take-picture mode, and
 * OpenCamera and CloseCamera do nothing when cameraOn already matches. Until SetVideoSourcePlayer
 * runs there is no VideoClass: the camera cannot open, and pressing the capture button only shows
 * the failure message.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ELRANO.Model;
using MireLin;
using PriviTra;

namespace SyvoVia.PrisaliaControls
{
    /// <summary>
    /// 拍照：拍照模式下摄像头的画面画在页面的画布上，查看模式下摄像头关闭，画布留给页面显示图片。
    /// 拍到的或从文件导入的图片由 PrisaliaTakePictrue 交给页面。
    /// </summary>
    public partial class TakePicControl : UserControl
    {
        public delegate void ShowPicsControl_ClickHandler(object sender, PrisaliaMouseEventArgs e);
        /// <summary>
        /// 拍到或导入了一张图片（ClickImage）
        /// </summary>
        public event ShowPicsControl_ClickHandler PrisaliaTakePictrue;

        /// <summary>
        /// Null until SetVideoSourcePlayer. Each later call replaces it after closing the previous
        /// camera.
        /// </summary>
        VideoClass videoClass;
        PrisaliaDrawingPanel videoPlayer;
        /// <summary>
        /// Starts in take-picture mode, so SetVideoSourcePlayer connects at once unless SetViewMode
        /// switched to view mode first.
        /// </summary>
        PrisaliaEnum.TakePicOrViewPic viewMode = PrisaliaEnum.TakePicOrViewPic.拍照模式;
        /// <summary>
        /// Stored so that a mode set before a VideoClass exists is applied when
        /// SetVideoSourcePlayer creates one.
        /// </summary>
        PrisaliaEnum.TakePictrueMode takeMode = PrisaliaEnum.TakePictrueMode.远景;
        /// <summary>
        /// True between CameraConn and CamereClose. It guards both calls against repeats.
        /// </summary>
        bool cameraOn = false;
        /// <summary>
        /// A frame is on its way to the canvas; frames arriving meanwhile are dropped.
        /// </summary>
        volatile bool drawing = false;

        public TakePicControl()
        {
            InitializeComponent();
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            // The designer leaves lbMode empty, so the initial mode texts come from here.
            ShowMode();
            // Closes the camera when the control goes, so no further frames are handed to
            // DrawFrame.
            this.Disposed += (sender, e) => CloseCamera();
        }

        /// <summary>
        /// 已拍的张数
        /// </summary>
        public int PicCount
        {
            // Write-only. For example, 3 shows "已拍 3 张".
            set { lbPicCount.Text = "已拍 " + value + " 张"; }
        }

        /// <summary>
        /// Lists the cameras and starts the first one, drawing its frames on video. The second
        /// canvas is where the page shows pictures; the pages pass the same one twice.
        /// </summary>
        public void SetVideoSourcePlayer(PrisaliaDrawingPanel video, PrisaliaDrawingPanel picture)
        {
            // Must come first: left open, cameraOn would stay true and OpenCamera would skip
            // connecting the new VideoClass.
            CloseCamera();
            videoPlayer = video;
            videoClass = new VideoClass(video, cbCamera);
            // The callback and resolution are set before OpenCamera, so the first frames are drawn
            // at the chosen size.
            videoClass.OnNewCome = DrawFrame;
            videoClass.SetResolution((int)takeMode);
            if (viewMode == PrisaliaEnum.TakePicOrViewPic.拍照模式)
            {
                OpenCamera();
            }
        }

        /// <summary>
        /// 重新连接摄像头
        /// </summary>
        public void RefreshCamera()
        {
            // Closing first clears cameraOn; otherwise OpenCamera would do nothing and no new
            // connection would be made.
            CloseCamera();
            OpenCamera();
        }

        /// <summary>
        /// 近景或远景：截取的大小
        /// </summary>
        public void SetTakeMode(PrisaliaEnum.TakePictrueMode mode)
        {
            takeMode = mode;
            if (videoClass != null)
            {
                // Without a VideoClass the mode is only stored and applied later in
                // SetVideoSourcePlayer.
                videoClass.SetResolution((int)mode);
            }
        }

        /// <summary>
        /// 拍照模式打开摄像头；查看模式关闭它，画布上的图片不再被画面盖住
        /// </summary>
        public void SetViewMode(PrisaliaEnum.TakePicOrViewPic mode, int picCount)
        {
            viewMode = mode;
            // The count label is updated in either mode.
            PicCount = picCount;
            if (mode == PrisaliaEnum.TakePicOrViewPic.拍照模式)
            {
                OpenCamera();
            }
            else
            {
                CloseCamera();
            }
            ShowMode();
        }

        public void ShowImportBtn(bool show)
        {
            btnImport.Visible = show;
        }

        public void SetTackePicEnabled(bool enabled)
        {
            btnTakePic.Enabled = enabled;
        }

        public void SetImporeBtnEnabled(bool enabled)
        {
            btnImport.Enabled = enabled;
        }

        void OpenCamera()
        {
            if (videoClass != null && !cameraOn)
            {
                videoClass.CameraConn();
                cameraOn = true;
            }
        }

        void CloseCamera()
        {
            if (videoClass != null && cameraOn)
            {
                videoClass.CamereClose();
                cameraOn = false;
            }
        }

        void ShowMode()
        {
            // In view mode the button reads "返回拍照", because btnTakePic_Click then switches back
            // instead of capturing.
            bool taking = viewMode == PrisaliaEnum.TakePicOrViewPic.拍照模式;
            lbMode.Text = taking ? "拍照模式" : "查看模式";
            btnTakePic.Text = taking ? "拍照" : "返回拍照";
        }

        /// <summary>
        /// Runs on the camera's thread with a frame that is disposed after the call, so a copy
        /// goes to the page's thread.
        /// </summary>
        void DrawFrame(Bitmap frame)
        {
            // A local copy, so a concurrent SetVideoSourcePlayer cannot swap the canvas between
            // these checks and BeginInvoke.
            PrisaliaDrawingPanel player = videoPlayer;
            // BeginInvoke needs a created handle. Frames arriving in view mode, before a canvas is
            // set, or while one is pending are dropped.
            if (drawing || viewMode != PrisaliaEnum.TakePicOrViewPic.拍照模式 || player == null || player.IsDisposed || !player.IsHandleCreated)
            {
                return;
            }
            // Cleared only after the UI thread has drawn the frame, or in the catch below. At most
            // one frame waits at a time, so when drawing is slower than the camera, the frames in
            // between are skipped.
            drawing = true;
            // The posted delegate owns this copy and disposes it whether or not it is drawn.
            Bitmap copy = (Bitmap)frame.Clone();
            try
            {
                player.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // Checked again because the mode or the canvas may change between posting
                        // and running.
                        if (viewMode == PrisaliaEnum.TakePicOrViewPic.拍照模式 && !player.IsDisposed)
                        {
                            player.DrawImage(copy);
                        }
                    }
                    finally
                    {
                        copy.Dispose();
                        drawing = false;
                    }
                }));
            }
            catch (InvalidOperationException)
            {
                copy.Dispose();
                drawing = false;
            }
        }

        void OnTakePictrue(Image picture)
        {
            // With no subscriber the picture is simply dropped. Otherwise the handler receives it.
            if (PrisaliaTakePictrue != null)
            {
                PrisaliaTakePictrue(this, new PrisaliaMouseEventArgs(picture));
            }
        }

        private void btnTakePic_Click(object sender, EventArgs e)
        {
            // In view mode the button brings the live picture back instead.
            if (viewMode != PrisaliaEnum.TakePicOrViewPic.拍照模式)
            {
                // This click only restores the live picture and takes no photo.
                viewMode = PrisaliaEnum.TakePicOrViewPic.拍照模式;
                OpenCamera();
                ShowMode();
                return;
            }
            Bitmap picture;
            try
            {
                // Any failure, including a null videoClass before SetVideoSourcePlayer, is logged
                // and reported, and no event is raised.
                picture = videoClass.Capture();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(TakePicControl), ex);
                MessageBox.Show(this, "没有拍到照片，请检查摄像头", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OnTakePictrue(picture);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "图片|*.jpg;*.jpeg;*.png;*.bmp";
                // Several files may be picked; ImportPictures raises one event per file in the
                // order returned.
                openFileDialog.Multiselect = true;
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    ImportPictures(openFileDialog.FileNames);
                }
            }
        }

        /// <summary>
        /// Each file is read into a picture of its own, so the file is not kept open.
        /// </summary>
        void ImportPictures(string[] fileNames)
        {
            foreach (string fileName in fileNames)
            {
                Bitmap picture;
                try
                {
                    using (Image image = Image.FromFile(fileName))
                    {
                        // The copy is made before the using block disposes the loaded image.
                        picture = new Bitmap(image);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(typeof(TakePicControl), ex);
                    MessageBox.Show(this, "无法读取图片 " + Path.GetFileName(fileName), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // A file that cannot be read is reported, and the remaining files are still
                    // imported.
                    continue;
                }
                OnTakePictrue(picture);
            }
        }

        private void cbCamera_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Another camera was picked: VideoClass connects the one selected.
            if (cameraOn)
            {
                RefreshCamera();
            }
        }
    }
}
