/*
 * Edits the ticket printer settings stored in the first row of the first table of maquina.xml,
 * next to the executable. Loading fills the text boxes and the font fields tam and letra from that
 * row. Saving writes the row back to the file, then copies the same values into
 * TiendaComun.TickectData, with the sizes as integers. The font dialog changes only tam and letra,
 * which stay in memory until a save. Key presses call the same handlers as the buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace galriVik.Configuracion
{
    public partial class frmConfTicket : ControlFormulario.FormBase
    {
        /// <summary>
        /// fila is set only by the load handler, and bAplicar_Click writes into that same row, so
        /// saving depends on a load having happened first.
        /// </summary>
        System.Data.DataSet ds = new DataSet();
        System.Data.DataRow fila;
        /// <summary>
        /// Holds the chosen font between the load, the font dialog and the save; the text boxes do
        /// not hold the font.
        /// </summary>
        float tam = 0F;
        string letra = "";

        public frmConfTicket()
        {
            InitializeComponent();
        }

        private void frmConfTicket_Load(object sender, EventArgs e)
        {
            if (File.Exists(Application.StartupPath  + "\\maquina.xml") == true)
            {

                ds.ReadXml(Application.StartupPath + "\\maquina.xml");
                // Only the first row is used, so the file must hold at least one row with every
                // column read below.
                fila = ds.Tables[0].Rows[0];
                txtpie.Text = fila["PieTicket"].ToString();
                txtaltoimagen.Text = fila["AltoIMGticket"].ToString();
                txtanchodescripcion.Text = fila["AnchoPrdDesc"].ToString();
                txtanchoimagen.Text = fila["AnchoIMGticket"].ToString();
                txtanchoticket.Text = fila["AnchoTicketNormal"].ToString();
                // The stored size must parse as a float; for example, "8" gives an 8-point font.
                tam = float.Parse(fila["TamFuenteTicket"].ToString());
                letra = fila["tipoletramonospace"].ToString();
                Font nueva2 = new Font(letra, tam, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                // Shows the font as, for example, "Lucida Console(8)", with no space before the
                // parenthesis.
                this.lblfuente.Text = letra + "(" + tam.ToString() + ")";
                this.lblmuestraletra.Font = nueva2;
            }
            else
            {
                MessageBox.Show("Atención, el fichero maquina.xml no existe. La aplicación no puede continuar y se cerrará. Póngase en contacto con Syvavo. Gracias");
                Application.Exit();
            }
        }

        private void bAplicar_Click(object sender, EventArgs e)
        {
                fila["PieTicket"] = txtpie.Text;
                 fila["AltoIMGticket"] = txtaltoimagen.Text;
                 fila["AnchoPrdDesc"]= txtanchodescripcion.Text;
                 fila["AnchoIMGticket"] = txtanchoimagen.Text;
                 fila["AnchoTicketNormal"] = txtanchoticket.Text;
                 // Font values come from the fields, so they reflect the last load or dialog
                 // choice.
                 fila["TamFuenteTicket"] = tam;
                 fila["tipoletramonospace"] = letra;
                // WriteXml writes the current values whatever the row state, so marking the row as
                // unchanged does not affect what is saved.
                fila.AcceptChanges();
                ds.Tables[0].AcceptChanges();
                ds.WriteXml(Application.StartupPath  + "\\maquina.xml");
                MessageBox.Show("Datos guardados");

                // Shared settings are refreshed only after the file is written; the four size
                // boxes are parsed as whole numbers, so "120" becomes 120.
                TiendaComun.TickectData.PieTicket = txtpie.Text;
                TiendaComun.TickectData.AltoIMGticket = int.Parse(txtaltoimagen.Text);
                TiendaComun.TickectData.AnchoPrdDesc = int.Parse(txtanchodescripcion.Text);
                TiendaComun.TickectData.AnchoIMGticket = int.Parse(txtanchoimagen.Text);
                TiendaComun.TickectData.AnchoTicketNormal = int.Parse(txtanchoticket.Text);
                TiendaComun.TickectData.TamFuenteTicket = tam;
                TiendaComun.TickectData.tipoletramonospace = letra;
        }

        private void btnseleccionarfuente_Click(object sender, EventArgs e)
        {
            // Cancelling does not keep the previous font: it resets the font to Lucida Console at
            // 8 points.
            if (this.selectorfuente.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                letra = this.selectorfuente.Font.Name;
                // The size is read in points to match the GraphicsUnit.Point used to rebuild the
                // sample font.
                tam = this.selectorfuente.Font.SizeInPoints;
                this.lblfuente.Text = letra + "(" + tam.ToString() + ")";
                Font nueva = new Font(letra, tam, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                this.lblmuestraletra.Font = nueva;
            }
            else //por defecto cargamos la fuente letra consola lucida
            {
                letra = "Lucida Console";
                tam = 8F;
                this.lblfuente.Text = letra + "(" + tam.ToString() + ")";
                Font nueva = new Font(letra, tam, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
                this.lblmuestraletra.Font = nueva;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmConfTicket_KeyUp(object sender, KeyEventArgs e)
        {
            // The save shortcut is ignored while Ctrl is held; the three keys are checked
            // independently.
            if ((e.KeyCode == TiendaComun.KeyData.tguarda) && (e.Control == false))
            {
                e.Handled = true;
                this.bAplicar_Click(sender, e);
            }
            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                e.Handled = true;
                this.btnseleccionarfuente_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.bSalir_Click(sender, e);
            }
        }
    }
}
