/*
 * Shows one grid row per kind of document found among the print formats, each with a combo of that
 * kind's formats plus "(ninguno)", preselected from the current assignments. Asignados loads the
 * assignments either of the user or, when the user is -1, of the series rows that have no user;
 * Load and Accept each call it, so Accept works on a freshly loaded copy. Accept updates the
 * assignment of each kind or creates one, then saves all of them in one call. A kind with no
 * format gets no row, so any assignment for it is neither shown nor changed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Configuracion
{
    /// <summary>
    /// The print format each kind of document (ERP_FORMATOS_IMPRESOS.Tipo_Formato) uses for one user or, with
    /// user -1, for one series: rows of ERP_FORMATOS_IMP_USUARIOS (Id_Usuario, or Centro = the series code),
    /// which ImprimirInforme reads to pick its first format. "(ninguno)" saves Id_Formato -1.
    /// </summary>
    public class frmFormatosUsuarios : ControlFormulario.FormBase
    {
        private readonly int _iUsuario;
        private readonly string _sSerie;
        private readonly DataGridView dgvFormatos = new DataGridView();
        private readonly Button bAceptar = new Button();
        private readonly Button bCancelar = new Button();

        public frmFormatosUsuarios(int iUsuario, string sSerie)
        {
            _iUsuario = iUsuario;
            // A null series becomes "", so the title and the series query compare against an empty
            // string.
            _sSerie = sSerie ?? "";
            Titulo = _iUsuario != -1 ? "Formatos de impresión del usuario" : "Formatos de impresión de la serie " + _sSerie;
            Width = 560;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;

            dgvFormatos.Dock = DockStyle.Fill;
            dgvFormatos.AllowUserToAddRows = false;
            dgvFormatos.AllowUserToDeleteRows = false;
            dgvFormatos.RowHeadersVisible = false;
            dgvFormatos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvFormatos.Columns.Add(new DataGridViewTextBoxColumn { Name = "Tipo", HeaderText = "Documento", ReadOnly = true });
            // Each cell gets its own list of formats in Load, because each kind of document offers
            // different ones.
            dgvFormatos.Columns.Add(new DataGridViewComboBoxColumn { Name = "Formato", HeaderText = "Formato", DisplayMember = "Nombre", ValueMember = "Id" });

            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            bCancelar.Text = "Cancelar";
            bCancelar.Click += delegate { Close(); };
            bAceptar.Text = "Aceptar";
            bAceptar.Click += bAceptar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            gradientPanel1.Controls.Add(dgvFormatos);
            gradientPanel1.Controls.Add(botones);
            Load += frmFormatosUsuarios_Load;
        }

        private ErpFormatosImpUsuariosCollection Asignados()
        {
            ErpFormatosImpUsuariosCollection col = new ErpFormatosImpUsuariosCollection();
            // User -1 means series mode; there only rows with no user count, so a user's row
            // carrying the same Centro is not picked up.
            if (_iUsuario != -1)
                col.Query.Where(col.Query.IdUsuario == _iUsuario);
            else
                col.Query.Where(col.Query.Centro == _sSerie & col.Query.IdUsuario.IsNull());
            col.Query.Load();
            return col;
        }

        private void frmFormatosUsuarios_Load(object sender, EventArgs e)
        {
            ErpFormatosImpresosCollection formatos = new ErpFormatosImpresosCollection();
            formatos.Query.OrderBy(formatos.Query.TipoFormato.Ascending, formatos.Query.NombreArchivo.Ascending);
            formatos.Query.Load();
            Dictionary<string, DataTable> porTipo = new Dictionary<string, DataTable>();
            foreach (ErpFormatosImpresos f in formatos)
            {
                // Kinds are trimmed and null counts as "", so formats without a kind share one row
                // whose first cell is empty.
                string tipo = (f.TipoFormato ?? "").Trim();
                if (!porTipo.ContainsKey(tipo))
                {
                    DataTable t = new DataTable();
                    t.Columns.Add("Id", typeof(int));
                    t.Columns.Add("Nombre", typeof(string));
                    // Every list starts with -1, so -1 is always a valid value for the cell and
                    // means no format.
                    t.Rows.Add(-1, "(ninguno)");
                    porTipo[tipo] = t;
                }
                // A format with a null Id is listed as 0.
                porTipo[tipo].Rows.Add(f.Id.GetValueOrDefault(), f.NombreArchivo);
            }
            ErpFormatosImpUsuariosCollection asignados = Asignados();
            foreach (KeyValuePair<string, DataTable> tipo in porTipo)
            {
                // Rows.Add fills the first column, the kind, and returns the new row's index.
                int fila = dgvFormatos.Rows.Add(tipo.Key);
                DataGridViewComboBoxCell celda = (DataGridViewComboBoxCell)dgvFormatos.Rows[fila].Cells["Formato"];
                celda.DataSource = tipo.Value;
                celda.DisplayMember = "Nombre";
                celda.ValueMember = "Id";
                int id = -1;
                // When several assignments match, the last one wins; an assigned Id missing from
                // this kind's list is ignored and the cell keeps -1. Example: kind FAC assigned Id
                // 7, but format 7 now belongs to another kind, so Select("Id = 7") finds nothing
                // and "(ninguno)" is shown.
                foreach (ErpFormatosImpUsuarios a in asignados)
                    if ((a.TipoFormato ?? "").Trim() == tipo.Key && tipo.Value.Select("Id = " + a.IdFormato.GetValueOrDefault(-1)).Length > 0)
                        id = a.IdFormato.GetValueOrDefault(-1);
                celda.Value = id;
            }
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Commits the combo of the current cell, which is otherwise not yet in its Value.
            dgvFormatos.EndEdit();
            ErpFormatosImpUsuariosCollection asignados = Asignados();
            foreach (DataGridViewRow fila in dgvFormatos.Rows)
            {
                string tipo = (string)fila.Cells["Tipo"].Value;
                // An empty cell counts as -1, the same as "(ninguno)".
                int id = fila.Cells["Formato"].Value == null ? -1 : Convert.ToInt32(fila.Cells["Formato"].Value);
                ErpFormatosImpUsuarios item = null;
                // Reuses the last assignment whose trimmed kind matches this row, as Load showed
                // it; only without one is a new row created.
                foreach (ErpFormatosImpUsuarios a in asignados)
                    if ((a.TipoFormato ?? "").Trim() == tipo) item = a;
                if (item == null)
                {
                    item = asignados.AddNew();
                    item.TipoFormato = tipo;
                    // In series mode only Centro is set and IdUsuario stays null, which is what
                    // Asignados looks for next time.
                    if (_iUsuario != -1) item.IdUsuario = _iUsuario;
                    else item.Centro = _sSerie;
                }
                // "(ninguno)" is stored as -1; the assignment is kept, not deleted.
                item.IdFormato = id;
            }
            // One save writes both the updated and the newly added assignments.
            asignados.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
