/*
 * Lets the user tick exactly as many serials as a return line gives back, picked from the serials
 * recorded for its product in its warehouse. The constructor fixes the count, the list loads once
 * at build time, and Aceptar copies the ticked items into NumerosSerie.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;

namespace galriVik.AlbaranProveedor
{
    /// <summary>
    /// The serial numbers a supplier return line gives back: the serials of its product in stock
    /// in the line's warehouse, of which the user ticks as many as the line returns (its
    /// quantity's absolute value); NumerosSerie holds them after Aceptar.
    /// </summary>
    public class frmDevolSerie : ControlFormulario.FormBase
    {
        public string[] NumerosSerie = new string[0];
        private AlbaranProvDS.ERP_ALB_PROV_LINEASRow _linea;
        private CheckedListBox lstSeries;
        private int _cantidad;

        public frmDevolSerie(AlbaranProvDS.ERP_ALB_PROV_LINEASRow linea)
        {
            _linea = linea;
            // A null quantity counts as zero, and Math.Round runs after Abs, so -2.6 becomes 3.
            _cantidad = (int)Math.Round(Math.Abs(linea.IsAPLinea_CantidadNull() ? 0 : linea.APLinea_Cantidad));
            InitializeComponent();
        }

        /// <summary>
        /// Serials already stored on the line's child rows start ticked, so reopening the form
        /// keeps the earlier choice.
        /// </summary>
        private void InitializeComponent()
        {
            lstSeries = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, Name = "lstSeries" };
            Panel botones = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            Button btnAceptar = new Button { Text = "Aceptar", Top = 8, Left = 8, Width = 80, Name = "btnAceptar" };
            Button btnCancelar = new Button { Text = "Cancelar", Top = 8, Left = 96, Width = 80, DialogResult = DialogResult.Cancel, Name = "btnCancelar" };
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            botones.Controls.AddRange(new Control[] { btnAceptar, btnCancelar });
            Controls.Add(lstSeries);
            Controls.Add(botones);
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(360, 360);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmDevolSerie";
            Text = "Números de serie a devolver (" + _cantidad + ")";
            ErpProductoSerieCollection series = new ErpProductoSerieCollection();
            series.Query.Where(series.Query.ProdSerieCodProducto == _linea.APLinea_CodArticulo & series.Query.ProdSerieCodAlmacen == _linea.APLinea_CodAlmacen);
            series.Query.OrderBy(series.Query.ProdSerieNumSerie.Ascending);
            series.Query.Load();
            List<string> dados = new List<string>();
            foreach (AlbaranProvDS.ERP_ALB_PROV_LINEA_SERIESRow s in _linea.GetERP_ALB_PROV_LINEA_SERIESRows())
                dados.Add(s.lineaPSerie_numSerie);
            foreach (ErpProductoSerie s in series)
                lstSeries.Items.Add(s.ProdSerieNumSerie, dados.Contains(s.ProdSerieNumSerie));
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Any other count keeps the dialog open and leaves NumerosSerie as it was.
            if (lstSeries.CheckedItems.Count != _cantidad)
            {
                mbox.msgbox("Marque " + _cantidad + " números de serie", false);
                return;
            }
            List<string> sel = new List<string>();
            foreach (object o in lstSeries.CheckedItems)
                sel.Add(o.ToString());
            NumerosSerie = sel.ToArray();
            DialogResult = DialogResult.OK;
        }
    }
}
