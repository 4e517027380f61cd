/*
 * Lists the machine's DirectShow video inputs in a combo box, leaving out those CheckVDeskCam
 * flags, and streams the chosen one. Each frame is cropped to a cropSize square through CutImage;
 * an unmarked clone is kept in a static field under imageLock for Capture, while the displayed
 * copy gets orange centre and corner marks and goes to the OnNewCome callback. Call order is
 * constructor, then set OnNewCome, then CameraConn, and CamereClose to stop. Frames arriving while
 * OnNewCome is null are dropped entirely, so no snapshot is stored either. Selection, crop size
 * and the latest frame are static and shared by all instances.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using PriviTra;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace MireLin
{
    public class VideoClass
    {
        /// <summary>
        /// -1 means no camera chosen yet; kept static so a new instance reselects the previous
        /// camera when that index still exists.
        /// </summary>
        private static int lastCameraIndex = -1;

        private ComboBox cameraComboBox;

        /// <summary>
        /// Null when no usable camera was found; CameraConn then sees the placeholder text and
        /// never touches it.
        /// </summary>
        private FilterInfoCollection videoDevices;

        private VideoCaptureDevice videoSource;

        /// <summary>
        /// Side length in pixels of the square cut from each frame; SetResolution changes it.
        /// </summary>
        private static int cropSize = 1000;

        /// <summary>
        /// Guards currentImage and the cropSize update in SetResolution.
        /// </summary>
        private static object imageLock = new object();

        private static Bitmap lastBitmap;

        private static object spareLock = new object();

        /// <summary>
        /// Latest cropped, unmarked frame. It is owned here and disposed when replaced; readers
        /// only ever get clones.
        /// </summary>
        private static Bitmap currentImage = null;

        /// <summary>
        /// Orange pen, 6 px wide, shared by all marker drawing.
        /// </summary>
        private static Pen markerPen = new Pen(new SolidBrush(Color.Orange), 6f);

        private Action<Bitmap> onNewCome;

        [DllImport("gdi32")]
        private static extern int DeleteObject(IntPtr hObject);

        /// <summary>
        /// Fills the combo box and picks a selection. With no devices, or only virtual ones, the
        /// single item is a fixed placeholder and videoDevices becomes null. Any exception is
        /// replaced by a new one carrying that same placeholder text, so the original message is
        /// lost.
        /// </summary>
        public VideoClass(Control vSP, ComboBox comboBox)
        {
            this.cameraComboBox = comboBox;
            VideoClass.lastBitmap = null;
            try
            {
                this.videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                this.cameraComboBox.Items.Clear();
                if (this.videoDevices.Count == 0)
                {
                    this.cameraComboBox.Items.Add(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(256));
                    this.cameraComboBox.SelectedIndex = 0;
                    this.videoDevices = null;
                }
                else
                {
                    foreach (object obj in this.videoDevices)
                    {
                        FilterInfo filterInfo = (FilterInfo)obj;
                        // Virtual cameras are skipped; CameraConn maps the combo index over the
                        // same filtered list.
                        if (!CheckVDeskCam.IsVDeskCam(filterInfo.Name))
                        {
                            this.cameraComboBox.Items.Add(filterInfo.Name);
                        }
                    }
                    if (this.cameraComboBox.Items.Count == 0)
                    {
                        this.cameraComboBox.Items.Add(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(256));
                        this.cameraComboBox.SelectedIndex = 0;
                        this.videoDevices = null;
                    }
                    else
                    {
                        // With lastCameraIndex 2 and three real cameras, item 2 is selected; with
                        // only two cameras it falls back to 0 and resets the stored index.
                        if (VideoClass.lastCameraIndex == -1)
                        {
                            this.cameraComboBox.SelectedIndex = 0;
                            VideoClass.lastCameraIndex = 0;
                        }
                        else if (VideoClass.lastCameraIndex < this.cameraComboBox.Items.Count)
                        {
                            this.cameraComboBox.SelectedIndex = VideoClass.lastCameraIndex;
                        }
                        else
                        {
                            this.cameraComboBox.SelectedIndex = 0;
                            VideoClass.lastCameraIndex = 0;
                        }
                    }
                }
            }
            catch (Exception)
            {
                this.videoDevices = null;
                throw new Exception(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(256));
            }
        }

        /// <summary>
        /// Sets the crop size and the CutImage view mode together under imageLock. Exactly 600
        /// selects close-up; every other value, such as 1000, selects distant view. The new size
        /// applies from the next frame.
        /// </summary>
        public void SetResolution(int _resolution)
        {
            object syncRoot = VideoClass.imageLock;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(syncRoot, ref lockTaken);
                VideoClass.cropSize = _resolution;
                if (_resolution == 600)
                {
                    CutImage.SetCloseUp();
                }
                else
                {
                    CutImage.SetDistantView();
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }

        /// <summary>
        /// Returns a clone made under imageLock, so the caller owns a bitmap that the frame
        /// thread's later Dispose cannot touch, and should dispose it. Before the first frame is
        /// stored currentImage is null and the Clone call throws.
        /// </summary>
        public static Bitmap GetCurrentImage
        {
            get
            {
                object syncRoot = VideoClass.imageLock;
                bool lockTaken = false;
                Bitmap bitmap;
                try
                {
                    Monitor.Enter(syncRoot, ref lockTaken);
                    bitmap = (Bitmap)VideoClass.currentImage.Clone();
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(syncRoot);
                    }
                }
                return bitmap;
            }
        }

        /// <summary>
        /// Does nothing while the placeholder is shown. The combo index is applied to the filtered
        /// device list, so that list must use the same IsVDeskCam filter as the constructor or a
        /// different camera is opened.
        /// </summary>
        public void CameraConn()
        {
            if (!(this.cameraComboBox.Text == gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(256)))
            {
                this.videoSource = new VideoCaptureDevice(this.videoDevices.Cast<FilterInfo>().Where((FilterInfo f) => !CheckVDeskCam.IsVDeskCam(f.Name)).ElementAt(this.cameraComboBox.SelectedIndex).MonikerString);
                VideoClass.lastCameraIndex = this.cameraComboBox.SelectedIndex;
                // With more than two modes, sorts by width, widest first, and picks the second:
                // widths 1920, 1280 and 640 give 1280. With two or fewer the device keeps its
                // default mode.
                if (this.videoSource.VideoCapabilities.Length > 2)
                {
                    List<VideoCapabilities> list = new List<VideoCapabilities>(this.videoSource.VideoCapabilities);
                    list = list.OrderByDescending((VideoCapabilities s) => s.FrameSize.Width).ToList<VideoCapabilities>();
                    list.ForEach(delegate (VideoCapabilities s)
                    {
                        Console.WriteLine(string.Concat(new object[]
                        {
                            s.FrameSize.Width,
                            gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(390),
                            s.FrameSize.Height
                        }));
                    });
                    this.videoSource.VideoResolution = list[1];
                }
                // VideoResolution is set only in the branch above, so with two or fewer modes
                // nothing is printed.
                if (this.videoSource.VideoResolution != null)
                {
                    double width = (double)this.videoSource.VideoResolution.FrameSize.Width;
                    double height = (double)this.videoSource.VideoResolution.FrameSize.Height;
                    Console.WriteLine(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(274), width, height);
                }
                // The handler is attached before Start so no early frame is missed.
                this.videoSource.NewFrame += new NewFrameEventHandler(this.VideoSource_NewFrame);
                this.videoSource.Start();
            }
        }

        /// <summary>
        /// Frame consumer; the bitmap it receives is disposed as soon as it returns, so it must
        /// clone anything it keeps.
        /// </summary>
        public Action<Bitmap> OnNewCome
        {
            get
            {
                return this.onNewCome;
            }
            set
            {
                this.onNewCome = value;
            }
        }

        /// <summary>
        /// Runs on the capture source's thread for every frame and crops a cropSize square at
        /// CutImage.LocationPoint with scale factors 1.0.
        /// </summary>
        private void VideoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            if (this.OnNewCome != null)
            {
                Bitmap bitmap = eventArgs.Frame;
                Bitmap bitmap2 = (Bitmap)CutImage.Cut(bitmap, CutImage.LocationPoint.X, CutImage.LocationPoint.Y, VideoClass.cropSize, VideoClass.cropSize, 1.0, 1.0);
                // The snapshot copy is taken before the marks are drawn, so captures stay clean;
                // this write is made under imageLock.
                lock (VideoClass.imageLock)
                {
                    if (VideoClass.currentImage != null)
                    {
                        VideoClass.currentImage.Dispose();
                    }
                    VideoClass.currentImage = (Bitmap)bitmap2.Clone();
                }
                VideoClass.DrawMarkers(ref bitmap2);
                this.OnNewCome(bitmap2);
                // Both the working crop and the source frame are disposed here, after the callback
                // has returned.
                bitmap2.Dispose();
                bitmap.Dispose();
            }
        }

        /// <summary>
        /// Detaches the handler, asks the source to stop and blocks until its thread ends; if the
        /// camera never started or has already stopped, it does nothing. The stored snapshot stays
        /// available to Capture.
        /// </summary>
        public void CamereClose()
        {
            if (videoSource != null && videoSource.IsRunning)
            {
                videoSource.NewFrame -= new NewFrameEventHandler(VideoSource_NewFrame);
                videoSource.SignalToStop();
                videoSource.WaitForStop();
            }
        }

        /// <summary>
        /// Draws in place on the given bitmap: a centre cross and four corner brackets, all with
        /// arms 5% of the width, truncated to an int. For a 1000x1000 image the arms are 50 px, the
        /// cross sits at (500, 500) and the brackets at (50, 50), (950, 50), (50, 950) and (950,
        /// 950), opening inward.
        /// </summary>
        private static void DrawMarkers(ref Bitmap passportOriginalImage)
        {
            int markLength = (int)((double)passportOriginalImage.Width * 0.05);
            int centerX = passportOriginalImage.Width / 2;
            int centerY = passportOriginalImage.Height / 2;
            int left = markLength;
            int top = markLength;
            int frameWidth = passportOriginalImage.Width - 2 * markLength;
            int frameHeight = passportOriginalImage.Height - 2 * markLength;
            using (Graphics graphics = Graphics.FromImage(passportOriginalImage))
            {
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)centerX, (float)centerY), new PointF((float)centerX, (float)(centerY + markLength)));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)centerX, (float)centerY), new PointF((float)centerX, (float)(centerY - markLength)));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)centerX, (float)centerY), new PointF((float)(centerX + markLength), (float)centerY));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)centerX, (float)centerY), new PointF((float)(centerX - markLength), (float)centerY));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)left, (float)top), new PointF((float)(left + markLength), (float)top));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)left, (float)top), new PointF((float)left, (float)(top + markLength)));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)left, (float)(top + frameHeight)), new PointF((float)left, (float)(top + frameHeight - markLength)));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)left, (float)(top + frameHeight)), new PointF((float)(left + markLength), (float)(top + frameHeight)));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)(left + frameWidth), (float)top), new PointF((float)(left + frameWidth), (float)(top + markLength)));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)(left + frameWidth), (float)top), new PointF((float)(left + frameWidth - markLength), (float)top));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)(left + frameWidth), (float)(top + frameHeight)), new PointF((float)(left + frameWidth - markLength), (float)(top + frameHeight)));
                graphics.DrawLine(VideoClass.markerPen, new PointF((float)(left + frameWidth), (float)(top + frameHeight)), new PointF((float)(left + frameWidth), (float)(top + frameHeight - markLength)));
            }
        }

        /// <summary>
        /// Returns the latest unmarked frame as a caller-owned clone; any failure, including no
        /// frame yet, becomes a new exception whose message is a fixed prefix followed by the
        /// original message.
        /// </summary>
        public Bitmap Capture()
        {
            Bitmap result;
            try
            {
                result = VideoClass.GetCurrentImage;
            }
            catch (Exception ex)
            {
                throw new Exception(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(374) + ex.Message);
            }
            return result;
        }
    }
}
