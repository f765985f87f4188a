/*
 * Loads image bytes from a file asynchronously and shrinks decoded images to fit a width and
 * height limit. LeerImagenAsync starts a read into the bytesImagen field; the completion callback
 * closes the stream and raises LeerImagen with that buffer, so handlers must be attached before
 * the read starts. ObtenerImagen is a separate path: it decodes a byte array, computes a target
 * size with SetImageSize and draws a smaller 24-bit copy with Redimensiona.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;

using Microsoft.Win32;



using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace TiendaComun 
{
    public class ImagenHelper
    {
        public ImagenHelper()
        {
        }

        /// <summary>
        /// Buffer filled by the pending read, shared between LeerImagenAsync and the callback and
        /// passed unchanged to LeerImagen handlers.
        /// </summary>
        byte[] bytesImagen;

        public event LeerImagenEventHandler LeerImagen;

        public void LeerImagenAsync(string ruta)
        {
            FileStream fs = new FileStream(ruta, FileMode.Open, FileAccess.Read);
            // Sized to the whole file so that a single read covers it; the file length is cast to
            // int.
            bytesImagen = new byte[fs.Length];
            // The stream is passed as the async state so that endLeerImagen can finish the read
            // and close the stream.
            fs.BeginRead(bytesImagen, 0, (int)fs.Length, new AsyncCallback(endLeerImagen), fs);
        }

        void endLeerImagen(IAsyncResult r)
        {
            FileStream fs = (FileStream)r.AsyncState;
            fs.EndRead(r);
            fs.Close();
            onLeerImagenCompleted();
        }

        void onLeerImagenCompleted()
        {
            if (LeerImagen != null) LeerImagen(bytesImagen);
        }

        public static System.Drawing.Image  ObtenerImagen(byte[] imagen, int ancho, int alto)
        {
            int topimagewidth = ancho;
            int topimageheigth = alto;

            decimal width, height;

            System.Drawing.Image oimage = null;
            MemoryStream stream = new MemoryStream();

            

            stream = new MemoryStream(imagen);
            oimage = System.Drawing.Image.FromStream(stream);

            width = oimage.Width;
            height = oimage.Height;

            // Decimal math keeps fractions until the int casts below, e.g. 800x600 with limits
            // 400x400 becomes 400x300.
            SetImageSize(ref width, ref height, topimagewidth, topimageheigth);
            
            // Passing int.MaxValue as the resolution makes Redimensiona keep the canvas's own
            // resolution.
            return Redimensiona(oimage, (int)width, (int)height, int.MaxValue); ;

        }
        
        private static System.Drawing.Image Redimensiona(System.Drawing.Image Imagen, int targetW, int targetH, int Resolucion)
        {
            System.Drawing.Image imagenOrigen = Imagen;

            System.Drawing.Image imagen = Imagen;
            
            // Targets are clamped to the source size, so images are never enlarged.
            if (targetH > imagen.Height) targetH = imagen.Height;
            if (targetW > imagen.Width) targetW = imagen.Width;

            System.Drawing.Bitmap Canvas = new System.Drawing.Bitmap(targetW, targetH, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            
            if (Resolucion > (int)Canvas.HorizontalResolution) Resolucion = (int)Canvas.HorizontalResolution;
            if (Resolucion > (int)Canvas.VerticalResolution) Resolucion = (int)Canvas.VerticalResolution;
            Canvas.SetResolution(Resolucion, Resolucion);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(Canvas);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.DrawImage(imagenOrigen, new System.Drawing.Rectangle(0, 0, targetW, targetH), new System.Drawing.Rectangle(0, 0, imagen.Width, imagen.Height), System.Drawing.GraphicsUnit.Pixel);
            g.Dispose();
            
            return Canvas;

        }
        /// <summary>
        /// Only the first exceeded limit is applied: width is checked first and, when it exceeds
        /// its limit, height is scaled by the same ratio; height is checked only when width already
        /// fits.
        /// </summary>
        private static void SetImageSize(ref decimal width, ref decimal height, int topimagewidth, int topimageheigth)
        {
            if (width > topimagewidth)
            {
                height = height * topimagewidth / width;
                width = topimagewidth;
            }
            else if (height > topimageheigth)
            {
                width = width * topimageheigth / height;
                height = topimageheigth;
            }
        }
    }
}
