using System;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.TPV
{
    /// <summary>
    /// The touch till's layout, which its InitializeComponent lacks: the ticket (header, lines,
    /// total), the quantity keypad (panel4) and the payment buttons on the left; the families
    /// (groupBox3/panFamilias) and the products of the chosen family (groupBox4/panel5, which
    /// PulsaFamilia places at 5,17 and the arrows scroll) on the right. The keys, tariffs and
    /// cash payment are wired to the handlers that read their names.
    /// </summary>
    public partial class frmGenTicketTactil2
    {
        /// <summary>The lines' fields the till shows: code, product, quantity, price and total with VAT.</summary>
        private static readonly string[] columnasTactil = { "AlbCliLineaCodArticulo", "AlbCliLineaProdDescripcion", "AlbCliLineaCantidad", "AlbCliLineaPrecioIva", "AlbCliLineaTotalIva" };

        private void DisposicionTactil()
        {
            // the form first takes its size, so the panels below are placed in their final parent
            this.ClientSize = new Size(760, 460);
            this.PerformLayout();
            this.panelCampos.Visible = false;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Visible = false;
            this.eRP_OPORTUNIDADBindingNavigator.Visible = false;
            this.menuStrip1.Dock = DockStyle.Top;

            // ticket header, lines and total
            Coloca(this.albaranCliente_SerieTextBox, 4, 28, 40, 21, AnchorStyles.Top | AnchorStyles.Left);
            Coloca(this.albaranCliente_NumTextBox, 48, 28, 60, 21, AnchorStyles.Top | AnchorStyles.Left);
            Coloca(this.tDescCajero, 112, 28, 120, 21, AnchorStyles.Top | AnchorStyles.Left);
            Coloca(this.txtcaja, 236, 28, 124, 21, AnchorStyles.Top | AnchorStyles.Left);
            Coloca(this.albaranCliente_clirazonSocialTextBox, 4, 52, 356, 21, AnchorStyles.Top | AnchorStyles.Left);
            this.tDescCajero.ReadOnly = this.txtcaja.ReadOnly = true;
            this.albaranCliente_SerieTextBox.DataBindings.Add("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "AlbaranClienteSerie", true);
            this.albaranCliente_NumTextBox.DataBindings.Add("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "AlbaranClienteNum", true);
            this.albaranCliente_clirazonSocialTextBox.DataBindings.Add("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "AlbaranClienteClirazonSocial", true);
            this.dgLineas.Dock = DockStyle.None;
            Coloca(this.dgLineas, 4, 76, 356, 130, AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.dgLineas.DataSource = this.bindingSourcelineas;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.gridView1.Columns)
                c.Visible = Array.IndexOf(columnasTactil, c.FieldName) >= 0;
            this.colAlbCliLineaCodArticulo.Caption = "Código";
            this.colAlbCliLineaProdDescripcion.Caption = "Artículo";
            this.colAlbCliLineaCantidad.Caption = "Cant.";
            this.colAlbCliLineaPrecioIva.Caption = "Precio";
            this.colAlbCliLineaTotalIva.Caption = "Total";
            this.label3.AutoSize = false;
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label3.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            this.label3.DataBindings.Add("Text", this.eRP_ALBARAN_CLIENTEBindingSource, "AlbaranClienteTotalCobrar", true, DataSourceUpdateMode.Never, "", "N2");
            Coloca(this.label3, 4, 210, 356, 30, AnchorStyles.Bottom | AnchorStyles.Left);

            // quantity (panel4, which AjustarPanelSegunResolucion scales down, place and size alike,
            // on short screens, so it sits at the corner of panel6) and the keypad under it
            Coloca(this.panel6, 4, 244, 230, 150, AnchorStyles.Bottom | AnchorStyles.Left);
            this.panel6.Controls.Add(this.panel4);
            this.panel4.SetBounds(0, 0, 230, 30);
            this.panel4.Controls.Add(this.tCantidad);
            this.tCantidad.Font = new Font("Tahoma", 14f);
            this.tCantidad.SetBounds(0, 0, 230, 30);
            Button[] teclas = { this.b7, this.b8, this.b9, this.bMenos, this.b4, this.b5, this.b6, this.bborra, this.b1, this.b2, this.b3, this.bBorrar, this.b0, this.bcoma };
            string[] nombres = { "b7", "b8", "b9", "bMenos", "b4", "b5", "b6", "bborra", "b1", "b2", "b3", "bBorrar", "b0", "bcoma" };
            string[] textos = { "7", "8", "9", "-", "4", "5", "6", "C", "1", "2", "3", "Borrar", "0", "," };
            // each key's bounds are set once it is in panel6 (set before, Mono kept them from its old panel)
            for (int i = 0; i < teclas.Length; i++)
            {
                teclas[i].Name = nombres[i];
                teclas[i].Text = textos[i];
                this.panel6.Controls.Add(teclas[i]);
                teclas[i].SetBounds((i % 4) * 58, 32 + (i / 4) * 29, 56, 28);
                teclas[i].Click += new EventHandler(this.PulsaNumerico);
            }

            // payment
            this.btnefectivo.Text = "Efectivo";
            this.btnefectivo.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            Coloca(this.btnefectivo, 240, 244, 120, 60, AnchorStyles.Bottom | AnchorStyles.Left);
            this.btnefectivo.Click += new EventHandler(this.btnefectivo_Click);

            // families and products
            this.groupBox3.Text = "Familias";
            Coloca(this.groupBox3, 366, 28, 390, 94, AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.groupBox3.Controls.Add(this.panFamilias);
            this.panFamilias.SetBounds(5, 17, 330, 72);
            this.bFamSubir.Text = "▲";
            this.bFamBajar.Text = "▼";
            this.groupBox3.Controls.AddRange(new Control[] { this.bFamSubir, this.bFamBajar });
            this.bFamSubir.SetBounds(340, 17, 44, 35);
            this.bFamBajar.SetBounds(340, 54, 44, 35);
            this.groupBox4.Text = "Productos";
            Coloca(this.groupBox4, 366, 124, 390, 300, AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.groupBox4.Controls.Add(this.panel5);
            this.panel5.SetBounds(5, 17, 330, 1400);
            this.bProdArriba.Text = "▲";
            this.bProdAbajo.Text = "▼";
            this.groupBox4.Controls.AddRange(new Control[] { this.bProdArriba, this.bProdAbajo });
            this.bProdArriba.SetBounds(340, 17, 44, 60);
            this.bProdAbajo.SetBounds(340, 80, 44, 60);
        }

        private void Coloca(Control c, int x, int y, int ancho, int alto, AnchorStyles anclaje)
        {
            this.gradientPanel1.Controls.Add(c);
            c.SetBounds(x, y, ancho, alto);
            c.Anchor = anclaje;
            c.BringToFront();
        }
    }
}
