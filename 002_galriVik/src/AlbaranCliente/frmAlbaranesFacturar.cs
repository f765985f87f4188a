/*
 * Shows each given note as a ticked row, described from the note's stored data. Aceptar returns
 * the entries whose rows are still ticked, in the order they were given.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// The delivery notes about to be invoiced, all ticked, with their customer, date and amount:
    /// the user unticks those to leave out. albaransel holds the notes still ticked after Aceptar
    /// (null when cancelled or none is left).
    /// </summary>
    public class frmAlbaranesFacturar : ControlFormulario.FormBase
    {
        public Enumerados._sAlbaran[] albaransel = null;
        private Enumerados._sAlbaran[] _albaranes;
        private DataGridView dgAlbaranes;

        public frmAlbaranesFacturar(Enumerados._sAlbaran[] albaranes)
        {
            // A null array becomes an empty one. The form then shows no rows, and Aceptar sets
            // albaransel to null.
            _albaranes = albaranes ?? new Enumerados._sAlbaran[0];
            InitializeComponent();
        }

        /// <summary>
        /// A note that fails to load still gets a row showing its id and customer code. Because
        /// every entry adds exactly one row, row i always matches _albaranes[i].
        /// </summary>
        private void InitializeComponent()
        {
            dgAlbaranes = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, Name = "dgAlbaranes" };
            dgAlbaranes.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Facturar", HeaderText = "Facturar" });
            foreach (string c in new string[] { "Albarán", "Cliente", "Fecha", "Importe" })
                dgAlbaranes.Columns.Add(c, c);
            for (int i = 1; i < dgAlbaranes.Columns.Count; i++) dgAlbaranes.Columns[i].ReadOnly = true;
            Panel botones = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            Button btnAceptar = new Button { Text = "Aceptar", Top = 8, Left = 8, Width = 80, Name = "btnAceptar" };
            Button btnCancelar = new Button { Text = "Cancelar", Top = 8, Left = 96, Width = 80, DialogResult = DialogResult.Cancel, Name = "btnCancelar" };
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            botones.Controls.AddRange(new Control[] { btnAceptar, btnCancelar });
            Controls.Add(dgAlbaranes);
            Controls.Add(botones);
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(620, 400);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmAlbaranesFacturar";
            Text = "Albaranes a facturar";
            foreach (Enumerados._sAlbaran a in _albaranes)
            {
                ErpAlbaranCliente alb = new ErpAlbaranCliente();
                if (alb.LoadByPrimaryKey(a.id_alb))
                    dgAlbaranes.Rows.Add(true, alb.AlbaranClienteSerie + "-" + alb.AlbaranClienteNum.GetValueOrDefault() + "/" + alb.AlbaranClienteEjercicio,
                        a.cod_cli + " " + alb.AlbaranClienteClirazonSocial, alb.AlbaranClienteFecha.GetValueOrDefault().ToShortDateString(), alb.AlbaranClienteImporte.GetValueOrDefault().ToString("n2"));
                else
                    dgAlbaranes.Rows.Add(true, a.id_alb.ToString(), a.cod_cli, "", "");
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox click that is still pending before the cells are read.
            dgAlbaranes.EndEdit();
            List<Enumerados._sAlbaran> sel = new List<Enumerados._sAlbaran>();
            // Row i maps back to _albaranes[i] because rows were added one per entry, in the same
            // order.
            for (int i = 0; i < dgAlbaranes.Rows.Count; i++)
                if (Convert.ToBoolean(dgAlbaranes.Rows[i].Cells[0].Value))
                    sel.Add(_albaranes[i]);
            albaransel = sel.Count > 0 ? sel.ToArray() : null;
            DialogResult = DialogResult.OK;
        }
    }
}
