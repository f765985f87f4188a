using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BusinessObjects;

using galriVik.Genericas;
using DevExpress.XtraBars;
using EntitySpaces.Interfaces;


namespace galriVik.Agenda
{
    public partial class frmlabelsagenda : ControlFormulario.FormBase
    {
        private Boolean Inserta;

        public frmlabelsagenda()
        {
            InitializeComponent();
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
                    // Color holds an ARGB integer. If the text does not parse, the cell is drawn
                    // as normal text.
                    color = Int32.Parse(e.DisplayText);
                }
                catch
                {
                    return;
                }

                // The number is hidden and shown as the cell's background instead. For example,
                // opaque red is stored as -65536 (0xFFFF0000).
                e.DisplayText = "";
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(color);
            }
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
        }
  
        private void frmlabelsagenda_Load(object sender, EventArgs e)
        {
            limpia();
            Funciones_Estandar.Habilita_Controles_Contenedor(panel3.Controls, false, "255");

            // Rows are listed by position in ascending order.
            erpAgendaEtiquetasCollection1.Query.OrderBy(erpAgendaEtiquetasCollection1.Query.Codigo.Ascending);

            erpAgendaEtiquetasCollection1.Query.Load();
        }

        private void btnentrada_Click(object sender, System.EventArgs e)
        {
            limpia();

            Inserta = true;
            // The grid is locked while editing because the accept handler relies on the focused
            // row still being the one that was loaded.
            gridControl1.Enabled=false;
            this.bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(panel3.Controls, true, "255");

            Habilita_Botonera_Aceptar_Cancelar(true);

            edtcod.Focus();
        }

        /// <summary>
        /// Switches the toolbar between browse mode (new, edit, delete, exit) and edit mode
        /// (accept, cancel). Only one set is visible at a time.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(Boolean hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;

            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        private void btnmodifica_Click(object sender, System.EventArgs e)
        {
            // With no rows there is no focused row to read, so the operation is refused.
            if (erpAgendaEtiquetasCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(panel3.Controls, true, "255");

                // The form's fields are filled from this row. Accept later writes back to the same
                // object.
                ErpAgendaEtiquetas Agenda = (ErpAgendaEtiquetas)this.gridView1.GetFocusedRow();

                Inserta = false;

                edtcod.Value = Agenda.Codigo.Value;
                edtdesc.Text = Agenda.Descripcion;
                edtcolor.Color = Color.FromArgb(Agenda.Color.Value);
                chkdefecto.Checked = Agenda.Defecto.Value;
                chkdestino.Checked = Agenda.AsigDestino.GetValueOrDefault();

                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btneliminar_Click(object sender, System.EventArgs e)
        {
            if (erpAgendaEtiquetasCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar la etiqueta?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        ErpAgendaEtiquetas Rete = (ErpAgendaEtiquetas)this.gridView1.GetFocusedRow();
                        // The row is only marked here. It is removed from the database by the Save
                        // on the next line.
                        Rete.MarkAsDeleted();
                        erpAgendaEtiquetasCollection1.Save();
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
            ErpAgendaEtiquetas Agenda = null;
            ErpAgendaEtiquetasCollection Agendas=new ErpAgendaEtiquetasCollection();

            // In edit mode the target is the grid's focused row. The grid is disabled while
            // editing, so that row cannot change before this point.
            if (!Inserta)
            {
                Agenda = (ErpAgendaEtiquetas)this.gridView1.GetFocusedRow();
            }

            if (edtdesc.Text.Trim() == "")
            {
                MessageBox.Show("El campo Descripción no puede estar vacío.");
                edtdesc.Focus();
                return;
            }

            if (!Inserta)
            {
                // Excludes the row being edited, so it does not clash with its own position.
                Agendas.Query.Where(Agendas.Query.Codigo == (int)edtcod.Value & Agendas.Query.Id != Agenda.Id.Value);

                if (Agendas.Query.Load())
                {
                    MessageBox.Show("Ya hay otra etiqueta con la misma posición, no pueden existir dos posiciones iguales");
                    return;
                }

                if (chkdefecto.Checked)
                { // Verificar si no hay otro en defecto diferente al actual ...
                    // The same collection is reused for every check, so the previous Where must be
                    // cleared before adding the next one.
                    Agendas.QueryReset();
                    Agendas.Query.Where(Agendas.Query.Defecto == chkdefecto.Checked & Agendas.Query.Id != Agenda.Id.Value);

                    if (Agendas.Query.Load())
                    {
                        MessageBox.Show("No puede haber dos etiquetas marcadas por defecto");
                        return;
                    }
                }
            }
            else
            {
                // A new row has no Id yet, so any existing row with the same position counts as a
                // clash.
                Agendas.Query.Where(Agendas.Query.Codigo == (int)edtcod.Value);

                if (Agendas.Query.Load())
                {
                    MessageBox.Show("Ya hay otra etiqueta con la misma posición, no pueden existir dos posiciones iguales");
                    return;
                }

                if (chkdefecto.Checked)
                { // Verificar si no hay otro en defecto ...
                    Agendas.QueryReset();
                    Agendas.Query.Where(Agendas.Query.Defecto == chkdefecto.Checked);

                    if (Agendas.Query.Load())
                    {
                        MessageBox.Show("No puede haber dos etiquetas marcadas por defecto");
                        return;
                    }
                }
            }

            // The new entity is added to the bound collection only after every check passes, so
            // input that is rejected leaves no row behind.
            if (Inserta)
            {
                Agenda = erpAgendaEtiquetasCollection1.AddNew();
            }

            // The editor controls are copied into the entity, and Save writes the changes of the
            // whole collection in one call.
            Agenda.Codigo = (Int32)edtcod.Value;
            Agenda.Descripcion = edtdesc.Text;
            Agenda.Color = edtcolor.Color.ToArgb();
            Agenda.Defecto = chkdefecto.Checked;
            Agenda.AsigDestino = chkdestino.Checked;

            erpAgendaEtiquetasCollection1.Save();

            // Refreshes the grid so the saved values and the new row appear.
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(panel3.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
            this.limpia();
        }

        private void limpia()
        {
            // Puts the editor back to blank values. A colour of 0 is ARGB zero, which is fully
            // transparent black.
            edtcod.Value = 0;
            edtdesc.Text = "";
            edtcolor.Color = Color.FromArgb(0);
            chkdefecto.Checked = false;
            chkdestino.Checked = false;
        }

        private void btncancela_Click(object sender, System.EventArgs e)
        {
            // Discards any pending display state and returns to browse mode without saving
            // anything.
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
