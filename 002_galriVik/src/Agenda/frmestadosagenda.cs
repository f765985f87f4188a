/*
 * Maintains the agenda states shown in a read-only grid, with all editing done in the bottom
 * panel. On load the form queries the collection ordered by Codigo. New and Modify fill and unlock
 * the panel, lock the grid and swap the toolbar to Accept/Cancel. Accept runs database checks for
 * an empty description, a repeated position, a second default and, when marcaUnica holds, a second
 * marked row. Only if they all pass does it copy the editors into a new or the focused row and
 * save the collection. The Inserta flag, set by New or Modify and read by Accept, is the state
 * these handlers share.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;

using galriVik.Genericas;
using DevExpress.XtraBars;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace galriVik.Agenda
{
    public partial class frmestadosagenda : ControlFormulario.FormBase
    {
        /// <summary>
        /// Set to true by New and to false by Modify; Accept reads it to choose between adding a
        /// row and overwriting the focused one.
        /// </summary>
        private Boolean Inserta;

        // The rows the form edits and the column its last check box (chkfinal) shows: the agenda states and
        // their "final" flag, which only one state may hold; frmlabelsagenda hands in the agenda labels and
        // their "Asig_destino" flag, and its own messages.
        protected esEntityCollection coleccion;
        protected string columnaMarca = ErpAgendaEstadosMetadata.ColumnNames.Final;
        /// <summary>
        /// Read only by the check in Accept; when false, several rows may hold columnaMarca at
        /// once.
        /// </summary>
        protected bool marcaUnica = true;
        protected string msgEliminar = "¿Desea eliminar el estado?";
        protected string msgPosicion = "Ya hay otro estado con la mismo posición, no pueden existir dos posiciones iguales";
        protected string msgDefecto = "No puede haber dos estados marcados por defecto";

        public frmestadosagenda()
        {
            InitializeComponent();
            // The bound grid shows the designer's collection, and both the load query and every
            // save go through coleccion, so both must refer to the same rows.
            coleccion = erpAgendaEstadosCollection1;
        }

        /// <summary>A new, empty collection of the edited table, for the checks before a save.</summary>
        protected virtual esEntityCollection NuevaColeccion()
        {
            // A separate collection, so the check queries in Existe do not reload the rows the
            // grid is bound to.
            return new ErpAgendaEstadosCollection();
        }

        /// <summary>A new row added to the edited collection.</summary>
        protected virtual esEntity NuevaFila()
        {
            // Adds the row to the collection the grid shows, so in this class the coleccion.Save
            // in Accept writes it.
            return erpAgendaEstadosCollection1.AddNew();
        }

        /// <summary>True when the table holds a row, other than the one whose Id is idActual, with valor in columna.</summary>
        private bool Existe(string columna, esSystemType tipo, object valor, int idActual)
        {
            // The query is "columna = valor AND Id <> idActual". Load returns true when at least
            // one row comes back. For example, editing Id 7 with position 3 returns true if Id 2
            // also has position 3, and false if only row 7 has it.
            esDynamicQuery q = NuevaColeccion().es.Query;
            q.Where(new esQueryItem(q, columna, tipo) == valor & new esQueryItem(q, ErpAgendaEstadosMetadata.ColumnNames.Id, esSystemType.Int32) != idActual);
            return q.Load();
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colColor)
            {
                Int32 color = 0;

                try
                {
                    // The Color column holds an ARGB integer. If the text does not parse, for
                    // example an empty cell, the cell is drawn unchanged.
                    color = Int32.Parse(e.DisplayText);
                }
                catch
                {
                    return;
                }

                // The number is hidden and the cell is painted in that color instead; -65536
                // paints opaque red.
                e.DisplayText = "";
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(color);
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
        }
  
        private void frmlabelsagenda_Load(object sender, EventArgs e)
        {
            // Clears the editors and locks the panel, so only the grid and toolbar can be used
            // until New or Modify.
            limpia();
            Funciones_Estandar.Habilita_Controles_Contenedor(panel3.Controls, false, "255");

            // The load fills coleccion, which the bound grid then lists by ascending position.
            esDynamicQuery q = coleccion.es.Query;
            q.OrderBy(new esQueryItem(q, ErpAgendaEstadosMetadata.ColumnNames.Codigo, esSystemType.Int32).Ascending);

            q.Load();
        }

        private void btnentrada_Click(object sender, System.EventArgs e)
        {
            limpia();

            Inserta = true;
            // Locking the grid keeps the focused row fixed, because Accept later reads it again.
            gridControl1.Enabled=false;
            this.bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(panel3.Controls, true, "255");

            Habilita_Botonera_Aceptar_Cancelar(true);

            edtcod.Focus();
        }

        private void Habilita_Botonera_Aceptar_Cancelar(Boolean hab)
        {
            // While editing, only Accept and Cancel are shown, so no other command can start until
            // the edit ends.
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;

            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        private void btnmodifica_Click(object sender, System.EventArgs e)
        {
            // An empty collection has no focused row to read.
            if (coleccion.Count > 0)
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(panel3.Controls, true, "255");

                esEntity Agenda = (esEntity)this.gridView1.GetFocusedRow();

                Inserta = false;

                edtcod.Value = Convert.ToInt32(Agenda.GetColumn(ErpAgendaEstadosMetadata.ColumnNames.Codigo));
                edtdesc.Text = Agenda.GetColumn(ErpAgendaEstadosMetadata.ColumnNames.Descripcion) as string;
                edtcolor.Color = Color.FromArgb(Convert.ToInt32(Agenda.GetColumn(ErpAgendaEstadosMetadata.ColumnNames.Color)));
                chkdefecto.Checked = Convert.ToBoolean(Agenda.GetColumn(ErpAgendaEstadosMetadata.ColumnNames.Defecto));
                // A null mark column shows as unchecked.
                chkfinal.Checked = !(Agenda.GetColumn(columnaMarca) is DBNull) && Convert.ToBoolean(Agenda.GetColumn(columnaMarca));

                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btneliminar_Click(object sender, System.EventArgs e)
        {
            if (coleccion.Count > 0)
            {
                if (MessageBox.Show(msgEliminar, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        esEntity Rete = (esEntity)this.gridView1.GetFocusedRow();
                        // The whole collection is saved, which deletes the marked row. Any
                        // exception only produces the error message.
                        Rete.MarkAsDeleted();
                        coleccion.Save();
                        MessageBox.Show("Se ha eliminado la retención correctamente");
                        limpia();
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar la retención.");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btnacepta_Click(object sender, System.EventArgs e)
        {
            esEntity Agenda = null;
            int id = -1;

            if (!Inserta)
            {
                // Modify locked the grid, so this is the same row that was loaded into the
                // editors. Its Id lets the checks below skip it.
                Agenda = (esEntity)this.gridView1.GetFocusedRow();
                id = Convert.ToInt32(Agenda.GetColumn(ErpAgendaEstadosMetadata.ColumnNames.Id));
            }

            if (edtdesc.Text.Trim() == "")
            {
                MessageBox.Show("El campo Descripción no puede estar vacío.");
                edtdesc.Focus();
                return;
            }

            // Excludes the row being edited (id), so it does not clash with its own position; a new
            // row has no Id yet (-1), so any existing row with the same position counts as a clash.
            if (Existe(ErpAgendaEstadosMetadata.ColumnNames.Codigo, esSystemType.Int32, (int)edtcod.Value, id))
            {
                MessageBox.Show(msgPosicion);
                return;
            }

            // Only a checked box can clash; unchecking the default never conflicts.
            if (chkdefecto.Checked)
            { // Verificar si no hay otro en defecto diferente al actual ...
                if (Existe(ErpAgendaEstadosMetadata.ColumnNames.Defecto, esSystemType.Boolean, chkdefecto.Checked, id))
                {
                    MessageBox.Show(msgDefecto);
                    return;
                }
            }

            if (chkfinal.Checked && marcaUnica)
            { // Verificar si no hay otro en final diferente al actual ...
                if (Existe(columnaMarca, esSystemType.Boolean, chkfinal.Checked, id))
                {
                    MessageBox.Show("No puede haber dos estados marcados como finales");
                    return;
                }
            }

            // The row is created only after every check has passed, so a rejected insert leaves no
            // empty row in the collection.
            if (Inserta)
            {
                Agenda = NuevaFila();
            }

            Agenda.SetColumn(ErpAgendaEstadosMetadata.ColumnNames.Codigo, (Int32)edtcod.Value);
            Agenda.SetColumn(ErpAgendaEstadosMetadata.ColumnNames.Descripcion, edtdesc.Text);
            // Stored as the same ARGB integer that gridView1_CustomDrawCell parses back for
            // display.
            Agenda.SetColumn(ErpAgendaEstadosMetadata.ColumnNames.Color, edtcolor.Color.ToArgb());
            Agenda.SetColumn(ErpAgendaEstadosMetadata.ColumnNames.Defecto, chkdefecto.Checked);
            Agenda.SetColumn(columnaMarca, chkfinal.Checked);

            coleccion.Save();

            // Refreshes the grid and returns the form to its browse state: panel locked, toolbar
            // restored, grid enabled, editors cleared.
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(panel3.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
            this.limpia();
        }

        private void limpia()
        {
            edtcod.Value = 0;
            edtdesc.Text = "";
            // ARGB 0 is fully transparent black.
            edtcolor.Color = Color.FromArgb(0);
            chkdefecto.Checked = false;
            chkfinal.Checked = false;
        }

        private void btncancela_Click(object sender, System.EventArgs e)
        {
            // Nothing reaches a row before Accept, so cancelling only restores the browse state
            // and discards the editors.
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(panel3.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
            this.limpia();
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
