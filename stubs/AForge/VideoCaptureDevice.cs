// Stand-in for AForge.Video and AForge.Video.DirectShow (not served; DirectShow is Windows only):
// the members MireLin.VideoClass calls. The device list holds one camera, "Stand-in camera"
// (moniker "standin:camera0"), with three frame sizes; once started it raises NewFrame about ten
// times a second on its own thread with a generated frame: a colour gradient, a disc that moves
// from frame to frame, and the frame number and time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }
}

namespace AForge.Video.DirectShow
{
    using AForge.Video;

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString)
        {
            Name = name;
            MonikerString = monikerString;
        }

        public string Name { get; }
        public string MonikerString { get; }
    }

    public class FilterInfoCollection : IEnumerable
    {
        private readonly List<FilterInfo> filters = new List<FilterInfo>();

        public FilterInfoCollection(Guid category)
        {
            // Any other category gives an empty list, and this one always gives the single
            // generated camera, whereas AForge lists the DirectShow video devices installed on the
            // machine.
            if (category == FilterCategory.VideoInputDevice)
            {
                filters.Add(new FilterInfo("Stand-in camera", VideoCaptureDevice.StandInMoniker));
            }
        }

        public int Count { get { return filters.Count; } }

        public FilterInfo this[int index] { get { return filters[index]; } }

        public IEnumerator GetEnumerator() { return filters.GetEnumerator(); }
    }

    public class VideoCapabilities
    {
        internal VideoCapabilities(int width, int height)
        {
            FrameSize = new Size(width, height);
        }

        public Size FrameSize { get; }
    }

    public class VideoCaptureDevice
    {
        internal const string StandInMoniker = "standin:camera0";

        private Thread thread;
        private volatile bool stop;

        public VideoCaptureDevice(string deviceMoniker)
        {
            if (deviceMoniker != StandInMoniker)
            {
                throw new ArgumentException("no such video device: " + deviceMoniker);
            }
            VideoCapabilities = new[] { new VideoCapabilities(640, 480), new VideoCapabilities(1600, 1200), new VideoCapabilities(1280, 960) };
            VideoResolution = VideoCapabilities[0];
        }

        public event NewFrameEventHandler NewFrame;

        public VideoCapabilities[] VideoCapabilities { get; }

        public VideoCapabilities VideoResolution { get; set; }

        public bool IsRunning { get { return thread != null && thread.IsAlive; } }

        public void Start()
        {
            if (IsRunning)
            {
                return;
            }
            stop = false;
            thread = new Thread(Run) { IsBackground = true, Name = "stand-in camera" };
            thread.Start();
        }

        public void SignalToStop()
        {
            stop = true;
        }

        public void WaitForStop()
        {
            if (thread != null)
            {
                thread.Join();
                thread = null;
            }
        }

        private void Run()
        {
            for (int n = 0; !stop; n++)
            {
                // Frames are drawn by MakeFrame instead of being read from a device, one per pass
                // with a fixed 100 ms pause after each, whereas AForge passes on the camera's
                // frames at the camera's own rate.
                using (Bitmap frame = MakeFrame(VideoResolution.FrameSize, n))
                {
                    NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                }
                Thread.Sleep(100);
            }
        }

        private static Bitmap MakeFrame(Size size, int n)
        {
            var frame = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(frame))
            using (var back = new LinearGradientBrush(new Rectangle(Point.Empty, size), Color.SteelBlue, Color.Wheat, 45f + n % 90))
            using (var font = new Font(FontFamily.GenericSansSerif, size.Height / 20f))
            {
                g.FillRectangle(back, 0, 0, size.Width, size.Height);
                int d = size.Height / 4;
                int x = (n * 16) % Math.Max(1, size.Width - d);
                g.FillEllipse(Brushes.OrangeRed, x, (size.Height - d) / 2, d, d);
                g.DrawString("frame " + n + "  " + DateTime.Now.ToString("HH:mm:ss.fff"), font, Brushes.Black, 10, 10);
            }
            return frame;
        }
    }
}
