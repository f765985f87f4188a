using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace galriVik.Productos
{
    /// <summary>
    /// One product picture read from its file, scaled to fit, as the image loader stacks them; a missing or
    /// unreadable file leaves the box empty. The file is read into memory so it is not kept open.
    /// </summary>
    public class ControlImagen : UserControl
    {
        private readonly PictureBox imagen = new PictureBox();

        public string Archivo { get; }

        public ControlImagen(string archivo)
        {
            Archivo = archivo;
            imagen.Dock = DockStyle.Fill;
            imagen.SizeMode = PictureBoxSizeMode.Zoom;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(imagen);
            try
            {
                if (File.Exists(archivo))
                    imagen.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(archivo)));
            }
            catch (ArgumentException) { }
            catch (IOException) { }
        }
    }
}
