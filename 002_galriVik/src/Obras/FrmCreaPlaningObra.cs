/*
 * Loads the work record for the given id, lists the active task types of the chosen work type in a
 * grid with every row pre-selected, and lets the user untick rows by clicking the selection
 * column. "Crear Planning" checks the selection and, for automatic planning with a final task, the
 * workers, start date and forecast totals. It then saves the type, workers, automatic flag and
 * start date onto the record and hands the selected rows to ObrasCN.Crear_Planning_obra. The
 * iniciando flag keeps the grid from reloading while the combo is being bound, so Load triggers
 * the first reload itself once binding ends.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaNegocio;

namespace galriVik.Obras
{
    public partial class FrmCreaPlaningObra : FormBase
    {
        /// <summary>
        /// Loaded once in the constructor and then read by Load, validated against and saved by the
        /// create button, so all steps work on the same instance.
        /// </summary>
        ErpObras obra = new ErpObras();
        /// <summary>
        /// Computed once per form instance from Existe_cfg; when true, a zero worker count or a
        /// zero forecast total no longer blocks automatic planning.
        /// </summary>
        bool estandar = Existe_cfg("Planingestandar.cfg");

        public FrmCreaPlaningObra(int obra_id)
        {
            InitializeComponent();
            obra.LoadByPrimaryKey(obra_id);

        }
        /// <summary>
        /// Starts true so SelectedIndexChanged events raised by assigning DataSource or
        /// SelectedValue during binding do not call recarga before the form has finished loading.
        /// </summary>
        bool iniciando = true;
        private void Inicializar_Combo_tipo_obra()
        { 
            
            ErpTipoObraCollection coll = new ErpTipoObraCollection ();
            coll.LoadAll();
            comboBoxtipoobra.DataSource =coll;
            comboBoxtipoobra.DisplayMember = "TipoobraNombre";
            comboBoxtipoobra.ValueMember = "TipoobraId";
            // A type of -1 is treated like no type, so the combo falls back to its first entry.
            if ((obra.ObraTipoObra.HasValue) && (obra.ObraTipoObra != -1))
                comboBoxtipoobra.SelectedValue =  obra.ObraTipoObra.GetValueOrDefault();
            else
                comboBoxtipoobra.SelectedIndex = 0;
        }

        private void FrmCreaPlaningObra_Load(object sender, EventArgs e)
        {
            iniciando = true;
            Inicializar_Combo_tipo_obra();
            iniciando = false;
            edtnumobra.Text = obra.ObraCodCliente + " / " + obra.ObraNumero.ToString();
            edtnombreobr.Text = obra.ObraNombre;
            editdias.EditValue = obra.ObraTrabajadoresMontaje.GetValueOrDefault();
            if (obra.ObraFechainicio.HasValue)
                dateEditinicio.EditValue = obra.ObraFechainicio.GetValueOrDefault();
            else
                dateEditinicio.EditValue = null ;
            checkBoxpaningautomatico.Checked =  obra.ObraPlanningAutomatico.GetValueOrDefault();
            // The handler was muted during binding, so it is called once here, after iniciando is
            // false, to fill the grid for the selected type.
            comboBoxtipoobra_SelectedIndexChanged(this, new EventArgs());

        }

        private void comboBoxtipoobra_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!iniciando)
            {
                recarga();
            }
        }

        private void recarga()
        {
            // SelectedValue is cast to int because ValueMember is TipoobraId.
            int tipoobra = (int)comboBoxtipoobra.SelectedValue;
            // Clearing the query first stops filters from an earlier type piling onto this one.
            erpVistaDetalleTipoObraCollection1.QueryReset();
            erpVistaDetalleTipoObraCollection1.Query.Where (
                erpVistaDetalleTipoObraCollection1.Query.DetalleTipoObraFk == tipoobra &
                erpVistaDetalleTipoObraCollection1.Query.TipoTareaActiva == true);
            erpVistaDetalleTipoObraCollection1.Query.OrderBy(erpVistaDetalleTipoObraCollection1.Query.TipoTareaOrden.Ascending);
            // Every loaded task starts selected, so by default the whole type's task list goes
            // into the planning.
            if (erpVistaDetalleTipoObraCollection1.Query.Load())
            {
                foreach (ErpVistaDetalleTipoObra detlineatobra in erpVistaDetalleTipoObraCollection1)
                {
                    detlineatobra.Seleccionado = true;
                }
            }
            // Runs even when Load finds nothing, so the grid never keeps rows from the previous
            // type.
            bindingSource1.ResetBindings(false);

        }

        private void FrmCreaPlaningObra_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            // Enter and Down step forward with mcontrol(1), Up steps back with mcontrol(-1);
            // Escape closes like the exit button.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            // Commits any pending grid edit so the Seleccionado values read below are current.
            bindingSource1.EndEdit();
            bool seleccionado = false;
            foreach (ErpVistaDetalleTipoObra detlineatobra in erpVistaDetalleTipoObraCollection1)
            {
                if (detlineatobra.Seleccionado.GetValueOrDefault())
                {
                    seleccionado = true;
                    break;
                }
            }

            if (!seleccionado)
            {
                mbox.msgbox("No se ha seleccionado ninguna tarea a crear sobre la obra. Imposible realizar la operación", false);
                return;
            }
            bool automatico = checkBoxpaningautomatico.Checked;
            bool tareafinal = false;
            // The date checks apply only when automatic planning is on and at least one selected
            // row is a final task; otherwise tareafinal stays false and is passed on that way.
            if (automatico)
            {
                foreach (ErpVistaDetalleTipoObra detlineatobra in erpVistaDetalleTipoObraCollection1)
                {
                    if (detlineatobra.Seleccionado.GetValueOrDefault())
                    {
                        if (detlineatobra.TipoTareaFinal.GetValueOrDefault())
                        {
                            tareafinal = true;
                            break;
                        }
                    }
                }
                if (tareafinal)
                {
                    decimal dias = 0;
                    // Empty text counts as 0 workers, which is rejected unless estandar is true.
                    if (editdias.Text != "")
                        dias = decimal.Parse(editdias.Text);
                    if (dias == 0)
                    {
                        if (!estandar)
                        {
                            mbox.msgbox("Número de Trabajadores de la obra no definidos, Imposible realizar un cálculo de fechas automáticos", false);
                            return;
                        }
                    }
                    if (dateEditinicio.EditValue == null)
                    {
                        mbox.msgbox("Fecha de Inicio de Montaje no Establecida, Imposible realizar un cálculo de fechas automáticos", false);
                        return;
                    }
                    // For example, labour 0 plus machinery 0 gives 0 and stops here when estandar
                    // is false; labour 0 plus machinery 500 passes.
                    if (obra.ObraTotalManoObraPrevisto.GetValueOrDefault() + obra.ObraTotalMaquinariaPrevisto.GetValueOrDefault() == 0)
                    {
                        if (!estandar)
                        {
                            mbox.msgbox("La Suma de Previsto de Mano de Obra y Maquinaria es Igual a 0. Imposible calcular una fecha prevista final de obra y por consiguiente la fecha de las tareas asignadas a la obra", false);
                            return;
                        }
                    }
                }
            }

            obra.ObraTipoObra =  (int) comboBoxtipoobra.SelectedValue;
            decimal trabajadores = 0;
            // Same empty-text rule as above: the record stores 0 workers when the field is blank.
            if (editdias.Text != "")
                trabajadores = decimal.Parse(editdias.Text);
            obra.ObraTrabajadoresMontaje = trabajadores;
            obra.ObraPlanningAutomatico = checkBoxpaningautomatico.Checked;
            // With no date entered the record keeps its existing ObraFechainicio; a date that
            // fails to convert aborts before anything is saved.
            if (dateEditinicio.EditValue != null)
            {
                try
                {
                    DateTime fecha1 = Convert.ToDateTime(dateEditinicio.Text.Trim());
                    obra.ObraFechainicio = fecha1.Date;
                }
                catch
                {
                    mbox.msgbox("Fecha de Inicio de Montaje Incorrecta", false);
                    return;
                }

            }
            // The record is saved before the planning is built, so the call below sees the updated
            // type, workers, flag and start date.
            obra.Save();
            List<ErpVistaDetalleTipoObra> lineas = new List<ErpVistaDetalleTipoObra>();
            // Rows keep the grid order, which is TipoTareaOrden ascending from recarga.
            foreach (ErpVistaDetalleTipoObra detlineatobra in erpVistaDetalleTipoObraCollection1)
            {
                if (detlineatobra.Seleccionado.GetValueOrDefault())
                {
                    lineas.Add(detlineatobra);
                }
            }
            
            ObrasCN.Crear_Planning_obra(obra, lineas, obra.ObraPlanningAutomatico.GetValueOrDefault (), tareafinal);
            // Setting DialogResult closes the modal dialog and reports success to the caller.
            DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// The selection column is not editable, so this click handler is the only way to toggle a
        /// row: it acts only when the click lands in a cell of colSeleccionado.
        /// </summary>
        private void dgLineas_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0) return;

            Point gridPoint = dgLineas.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridView1.CalcHitInfo(gridPoint);
            if (hi.InRowCell)
            {

                int rowHandle = hi.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn column = hi.Column;

                if (column == colSeleccionado)
                {
                    try
                    {
                        // Toggles the current row of the binding source; a null value counts as
                        // false, so it becomes true, and any exception leaves the row unchanged.
                        ErpVistaDetalleTipoObra linea = (ErpVistaDetalleTipoObra)bindingSource1.Current;
                        linea.Seleccionado = !linea.Seleccionado.GetValueOrDefault();
                        bindingSource1.ResetBindings(false);
                    }
                    catch
                    {
                    }

                }

            }
        }


    }
}
