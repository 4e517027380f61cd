/*
 * Checks the camera wrapper and the scale reader. VideoClass fills the given combo box with the
 * devices it finds and selects the first. CameraConn starts frames that reach OnNewCome, Capture
 * takes a snapshot, and CamereClose stops the device; it is called in finally so that a failed
 * assertion does not leave the device running.
 */
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MireLin;
using Xunit;

namespace Tests.MireLin
{
    public class MireLinTests
    {
        [Fact]
        public void CameraIsListedAndGivesMarkedFramesAndCleanSnapshots()
        {
            var combo = new ComboBox();
            var video = new VideoClass(new Panel(), combo);
            Assert.Equal(new object[] { "Stand-in camera" }, combo.Items.Cast<object>().ToArray());
            Assert.Equal(0, combo.SelectedIndex);

            var frameCame = new ManualResetEventSlim();
            Size frameSize = Size.Empty;
            Color centre = Color.Empty;
            // The handler runs off the test thread; it records the size and centre pixel, then
            // signals the event the test waits on.
            video.OnNewCome = frame =>
            {
                frameSize = frame.Size;
                centre = frame.GetPixel(frame.Width / 2, frame.Height / 2);
                frameCame.Set();
            };
            video.CameraConn();
            try
            {
                Assert.True(frameCame.Wait(10000));
                using (Bitmap shot = video.Capture())
                {
                    Assert.Equal(frameSize, shot.Size);
                    // Frames passed to OnNewCome are orange at the centre while a snapshot of the
                    // same size is not, so the mark appears only on delivered frames.
                    Assert.Equal(Color.Orange.ToArgb(), centre.ToArgb());
                    Assert.NotEqual(Color.Orange.ToArgb(), shot.GetPixel(shot.Width / 2, shot.Height / 2).ToArgb());
                }
            }
            finally
            {
                video.CamereClose();
            }
        }

        [Fact]
        public void WeightWithNoScaleAttachedIsNotRead()
        {
            float weight = 12.5f;
            // With no scale attached, GetW returns false and overwrites the ref value with 0.
            Assert.False(new GetWeight().GetW(ref weight));
            Assert.Equal(0f, weight);
        }
    }
}
