// Stand-in for TiendaImagen.frmCaptura, the product card's webcam capture (TiendaImagen is not in the
// repository and a camera is a device): the picture is taken from an image file the user picks instead
// of from the camera, and goes into the product's producto_imagen as the capture would put it.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TiendaImagen
{
    public class frmCaptura : ControlFormulario.FormBase
    {
        /// <summary>The product row whose picture is replaced.</summary>
        public TiendaDatos.ProductosDS.ERP_PRODUCTORow LinProducto;
        /// <summary>True once a picture was put into the row.</summary>
        public bool cambio;
        private readonly PictureBox imagen = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public frmCaptura()
        {
            Titulo = "Capturar imagen";
            Width = 640;
            Height = 520;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bArchivo = new ToolStripButton("Abrir imagen");
            ToolStripButton bAceptar = new ToolStripButton("Aceptar");
            ToolStripButton bCancelar = new ToolStripButton("Cancelar");
            bArchivo.Click += bArchivo_Click;
            bAceptar.Click += bAceptar_Click;
            bCancelar.Click += delegate { Close(); };
            barra.Items.AddRange(new ToolStripItem[] { bArchivo, bAceptar, bCancelar });
            gradientPanel1.Controls.Add(imagen);
            gradientPanel1.Controls.Add(barra);
        }

        private void bArchivo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialogo = new OpenFileDialog { Filter = "Imágenes|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    imagen.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialogo.FileName)));
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (imagen.Image != null && LinProducto != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    imagen.Image.Save(ms, ImageFormat.Jpeg);
                    LinProducto.producto_imagen = ms.ToArray();
                }
                cambio = true;
            }
            Close();
        }
    }
}
