/*
 * Loads the company's print rows from ErpVistaImpresion into an in-memory DataTable that the grid
 * edits, and on Aceptar writes back only what changed. The table's row states carry the changes:
 * the load marks every row Unchanged, so only rows that the grid adds or edits reach the save
 * loop. Rows the user deletes are tracked separately in borrados as they go, and those deletions
 * run before the writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Administracion
{
    /// <summary>
    /// The company's ticket printing settings (ERP_IMPRESION_TICKET through ERP_VISTA_IMPRESION): for each
    /// operation type, how many copies of the delivery note, invoice, simplified invoice and receipt the till
    /// prints. Aceptar writes each row with DBHelperBusiness.crea_modifica_impresion and removes the deleted
    /// ones with elimina_impresion.
    /// </summary>
    public class FrmImpresionTicket : ControlFormulario.FormBase
    {
        private readonly DataGridView dgvImpresion = new DataGridView();
        private readonly DataTable tabla = new DataTable();
        /// <summary>
        /// Ids of loaded rows the user deleted. They are captured while the row is still readable,
        /// because a Deleted DataRow throws when its values are read.
        /// </summary>
        private readonly List<int> borrados = new List<int>();

        public FrmImpresionTicket()
        {
            Titulo = "Impresión de Ticket";
            Width = 700;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            // The id column stays DBNull for rows added in the grid. That is how a new row is told
            // apart from a loaded one.
            tabla.Columns.Add("id", typeof(int));
            tabla.Columns.Add("tipo", typeof(int));
            tabla.Columns.Add("alb", typeof(int));
            tabla.Columns.Add("fac", typeof(int));
            tabla.Columns.Add("sim", typeof(int));
            tabla.Columns.Add("just", typeof(int));

            dgvImpresion.Dock = DockStyle.Fill;
            dgvImpresion.AutoGenerateColumns = false;
            dgvImpresion.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columna("tipo", "Tipo operación");
            Columna("alb", "Copias albarán");
            Columna("fac", "Copias factura");
            Columna("sim", "Copias fact. simplificada");
            Columna("just", "Copias justificante");
            dgvImpresion.UserDeletingRow += dgvImpresion_UserDeletingRow;

            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar" };
            Button bAceptar = new Button { Text = "Aceptar" };
            bCancelar.Click += delegate { Close(); };
            bAceptar.Click += bAceptar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            gradientPanel1.Controls.Add(dgvImpresion);
            gradientPanel1.Controls.Add(botones);
            Load += FrmImpresionTicket_Load;
        }

        /// <summary>
        /// Binds a text column to the tabla column of the same name, so each grid cell edits that
        /// DataRow field directly.
        /// </summary>
        private void Columna(string campo, string titulo)
        {
            dgvImpresion.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = campo, HeaderText = titulo, Name = campo });
        }

        private void FrmImpresionTicket_Load(object sender, EventArgs e)
        {
            ErpVistaImpresionCollection col = new ErpVistaImpresionCollection();
            col.Query.Where(col.Query.ImpresionEmpresaFk == EmpresaData.Empresa);
            col.Query.Load();
            foreach (ErpVistaImpresion i in col)
                tabla.Rows.Add(i.ImpresionId, i.ImpresionTipoOpera, i.ImpresionNumAlb, i.ImpresionNumFac, i.ImpresionNumSim, i.ImpresionJust);
            // Marks every loaded row Unchanged. Without this, every row would be Added and Aceptar
            // would write all of them again.
            tabla.AcceptChanges();
            dgvImpresion.DataSource = tabla;
        }

        private void dgvImpresion_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A row added in this session has a DBNull id and nothing to delete in the database.
            // Such a row is just dropped from the table.
            DataRowView fila = e.Row.DataBoundItem as DataRowView;
            if (fila != null && fila["id"] != DBNull.Value)
                borrados.Add((int)fila["id"]);
        }

        private static int? Valor(DataRow fila, string campo)
        {
            // An empty cell becomes null instead of 0. For example, a blank Copias factura gives a
            // null ImpresionNumFac.
            return fila[campo] == DBNull.Value ? (int?)null : (int)fila[campo];
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its value reaches tabla before the row
            // states are read.
            dgvImpresion.EndEdit();
            foreach (int id in borrados)
                DBHelperBusiness.elimina_impresion(id);
            foreach (DataRow fila in tabla.Rows)
            {
                // Deleted rows were already handled through borrados, and Unchanged rows have
                // nothing new.
                if (fila.RowState == DataRowState.Deleted || fila.RowState == DataRowState.Unchanged)
                    continue;
                ErpVistaImpresion impresion = new ErpVistaImpresion();
                // A row added in the grid passes a null id; an edited row passes the id it was
                // loaded with.
                impresion.ImpresionId = Valor(fila, "id");
                impresion.ImpresionTipoOpera = Valor(fila, "tipo");
                impresion.ImpresionNumAlb = Valor(fila, "alb");
                impresion.ImpresionNumFac = Valor(fila, "fac");
                impresion.ImpresionNumSim = Valor(fila, "sim");
                impresion.ImpresionJust = Valor(fila, "just");
                impresion.ImpresionEmpresaFk = EmpresaData.Empresa;
                DBHelperBusiness.crea_modifica_impresion(impresion);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
