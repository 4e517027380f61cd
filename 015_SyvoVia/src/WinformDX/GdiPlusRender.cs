using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System;
using System.Windows.Forms;

namespace WinformDX
{
    public class GdiPlusRender : System.IDisposable, IRender
    {
        /// <summary>
        /// Window surface that both Render overloads draw to; it stays null until CreateRender
        /// runs, so CreateRender must be called first.
        /// </summary>
        Graphics _hwndGraphics = null;

        public GdiPlusRender()
        {
        }

       
        public int BitmapHeight { get; set; }


        public int BitmapWidth { get; set; }

        public void CreateRender(IntPtr hwnd)
        {
            // Binds drawing to the window handle passed in.
            _hwndGraphics = Graphics.FromHwnd(hwnd);
            _hwndGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed ;
           
        }

        public void Render(Stream stream)
        {
          
                    System.Drawing.Image orgimg = System.Drawing.Image.FromStream(stream);

                    // The decoded image is first reduced to a 500 by 500 thumbnail, whatever its
                    // original size or aspect.
                    Image img = orgimg.GetThumbnailImage(500, 500, null, System.IntPtr.Zero);
                    //Scale the render target to be 1:1 with the viewable width and heigth
        
                    this._hwndGraphics.DrawImage(img, 0, 0, this.RenderTargetWidth, this.RenderTargetHeight);

                
                    orgimg.Dispose();
                    img.Dispose();
              
        }

        public void Render(string filename)
        {
          


                //Load the image from the file and generate a drawable bitmap from it
                System.Drawing.Image orgimg = System.Drawing.Image.FromFile(filename);
                // Drawing uses this clone, so the loaded original can be disposed before drawing.
                System.Drawing.Image img = (System.Drawing.Image)orgimg.Clone();
                orgimg.Dispose();


            this._hwndGraphics.DrawImage(img, 0, 0, this.RenderTargetWidth, this.RenderTargetHeight);

           
                // Each call releases its own image after drawing, so nothing is kept between
                // frames.
                img.Dispose();
               
        }

        public int RenderTargetHeight { get; set; }

        public int RenderTargetWidth { get; set; }

        /// <summary>
        /// 释放相关对象
        /// </summary>
        public void Dispose()
        {
            try
            {
                _hwndGraphics.Dispose();
            }
            catch
            {
                // Reached only if disposing throws, for example when CreateRender was never called
                // and the field is still null.
                _hwndGraphics = null;
            }
        }
    }
}
