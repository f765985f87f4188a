/*
 * Shows temporary labour charges from the ERP collection in a DevExpress grid and lets a
 * supervisor act on the selected rows: validate, discard, or change their department,
 * classification or job. Validating copies each temporary charge into a permanent charge and adds
 * its cost to the job and phase totals, then marks the row. Discarding only marks the row. Every
 * bulk action saves the shared collection once per row, clears the selection and reloads. The
 * reload keeps the show-validated state held in btnvalidados.Tag. Usuario_es_Supervisor both
 * grants permission and fills the supervisor field, so it must run before any loop that stamps
 * UsrSupervisor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;

namespace galriVik.Obras
{
    public partial class frmCargosManoObraTemporales : ControlFormulario.FormBase
    {
        /// <summary>
        /// Stays -1 until Usuario_es_Supervisor finds the employee record, then holds that
        /// employee's code. Validate and discard write it into UsrSupervisor, and both run the
        /// permission check first, so the value is refreshed before each batch.
        /// </summary>
        private int supervisor=-1;
        public frmCargosManoObraTemporales()
        {
            InitializeComponent();
        }

        private void frmCargosManoObraTemporales_Load(object sender, EventArgs e)
        {
            // Replaces the designer's string "0" with a boxed int, because every later read casts
            // Tag with (int), and unboxing a string to int throws InvalidCastException.
            btnvalidados.Tag = 0;
            // Opens with the default view; the toggle handler pairs a false argument with the
            // "Mostrar Validados" caption.
            Carga_Datos(false);
            // The quantity editor stays read-only unless the current user is a supervisor; this
            // call also sets the supervisor field.
            repositoryItemTextEdit1.ReadOnly = !Usuario_es_Supervisor();
        }

        private void Carga_Datos(bool todos)
        {

            bs_ManoObra.DataSource = null;
            // Clears any earlier query conditions so they do not combine with the custom load.
            this.erpTmpObrCargosManoObraCollection1.QueryReset();
            this.erpTmpObrCargosManoObraCollection1.CustomCargosTemporales(!todos);
            bs_ManoObra.DataSource = this.erpTmpObrCargosManoObraCollection1;
            // Passing true tells bound controls that the schema may have changed as well as the
            // values.
            bs_ManoObra.ResetBindings(true);

        }

        private void btnmarcatodos_Click(object sender, EventArgs e)
        {
   
            // Works across all rows because the designer turns on MultiSelect for this view.
            gridViewManoObra.SelectAll();
        }

        private void btndesmarca_Click(object sender, EventArgs e)
        {
            gridViewManoObra.ClearSelection();
        }

        /// <summary>
        /// Validates the selection in order: permission check, rejection if any selected row is
        /// already validated, confirmation, then a per-row copy and mark. With no selection, both
        /// checks pass and the loop does nothing, but the form still reports completion and
        /// reloads.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!Usuario_es_Supervisor()) System.Windows.Forms.MessageBox.Show("Su usuario no tiene permisos para confirmar los datos , contacte con el administrador");
            else if (Hay_alguno_ya_validado())
            {
                MessageBox.Show("ALguno de los cargos seleccionados ya están validados y no se pueden validar de nuevo, debe desmarcarlos para validar el resto");
            }
            else
            {
                if (MessageBox.Show("¿Está seguro de confirmar los cargos seleccionados?", "Descartar Cargos", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No) return;
                int i;
                // Row handles are captured once; nothing reloads the grid until after the loop, so
                // they keep pointing at the same rows.
                int[] selectedRows = gridViewManoObra.GetSelectedRows();
                for (i = 0; i < selectedRows.Length; i++)
                {
                    // Lets the window repaint and handle input during a long batch.
                    System.Windows.Forms.Application.DoEvents();
                    ErpTmpObrCargosManoObra temporal = (ErpTmpObrCargosManoObra)gridViewManoObra.GetRow(selectedRows[i]);
                    // Writes the permanent charge and the job/phase totals before the row is
                    // marked. If this throws, the temporary row keeps its previous state.
                    inserta_Cargo_Validado(temporal);
                    temporal.Validado = true;
                    temporal.Descartado = false;
                    temporal.FechaSupervision = System.DateTime.Now;
                    temporal.UsrSupervisor = supervisor;
                    // Saves the whole collection after each row, so rows already processed stay
                    // saved if a later row fails.
                    erpTmpObrCargosManoObraCollection1.Save();
                }
                gridViewManoObra.ClearSelection(); 
                MessageBox.Show("Proceso Finalizado");
                // Tag 1 means validated rows are currently shown, so the reload keeps the user's
                // view.
                Carga_Datos((int)btnvalidados.Tag == 1);
            }
        }

        /// <summary>
        /// Reads usuario_codCajero for the current user from ERP_USUARIO, parses it as an employee
        /// code and loads that employee. It returns EsSupervisor, treating a null flag as false. A
        /// missing user code or a missing employee also gives false. int.Parse throws on a
        /// non-numeric code.
        /// </summary>
        private bool  Usuario_es_Supervisor()
        {
            bool es = false;
            object Codigo = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_USUARIO",
                "usuario_codCajero", "usuario_id=" + mainSGI.UsuarioActual.ToString());
            if (Codigo != null)
            {
                string com_txt = (string)Codigo;
                BusinessObjects.ErpObrMaestroEmpleados emp = new BusinessObjects.ErpObrMaestroEmpleados();
                emp.Query.Where(emp.Query.Codigo.Equal(int.Parse(com_txt)));
                if (emp.Query.Load())
                {
                    es = emp.EsSupervisor.GetValueOrDefault();
                    // A null employee code stores 0.
                    supervisor = emp.Codigo.GetValueOrDefault();

                }
            }
            return es;
        }

        /// <summary>
        /// Stops at the first selected row whose Validado cell is true. With no selection it
        /// returns false. Discarded rows also carry Validado=true, so they count here too.
        /// </summary>
        private bool Hay_alguno_ya_validado()
        {
            bool hay = false;
            if (gridViewManoObra.SelectedRowsCount > 0)
            {
                int i;
                String errores = "";
                int[] selectedRows = gridViewManoObra.GetSelectedRows();
                for (i = 0; i < selectedRows.Length; i++)
                {
                    bool valid = (bool)gridViewManoObra.GetRowCellValue(selectedRows[i], this.colValidado);
                    if (valid)
                    {
                        hay = true;
                        break;
                    }
                }
            }
            else hay = false;
            return hay;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if ((int)btnvalidados.Tag == 0)
            {
                Carga_Datos(true);
                btnvalidados.Text = "Ocultar Validados";
                btnvalidados.Tag = 1;
            }
            else
            {
                Carga_Datos(false);
                btnvalidados.Text = "Mostrar Validados";
                btnvalidados.Tag = 0;
            }
        }

        /// <summary>
        /// Uses the same checks as validation. Each row gets Validado and Descartado set to true,
        /// so it leaves the default list and cannot be validated later. No permanent charge is
        /// written and no job or phase total changes.
        /// </summary>
        private void btndescartar_Click(object sender, EventArgs e)
        {
            if (!Usuario_es_Supervisor()) System.Windows.Forms.MessageBox.Show("Su usuario no tiene permisos para confirmar los datos , contacte con el administrador");
            else if (Hay_alguno_ya_validado())
            {
                MessageBox.Show("ALguno de los cargos seleccionados ya están validados y no se pueden validar de nuevo, debe desmarcarlos para validar el resto");
            }
            else
            {
                if (MessageBox.Show("¿Está seguro de descartar los cargos seleccionados?", "Descartar Cargos", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.No) return;
                int i;
                int[] selectedRows = gridViewManoObra.GetSelectedRows();
                for (i = 0; i < selectedRows.Length; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    ErpTmpObrCargosManoObra temporal = (ErpTmpObrCargosManoObra)gridViewManoObra.GetRow(selectedRows[i]);
                    temporal.Validado = true;
                    temporal.Descartado = true;
                    temporal.FechaSupervision=System.DateTime.Now;
                    temporal.UsrSupervisor = supervisor;
                    erpTmpObrCargosManoObraCollection1.Save();
                }
                gridViewManoObra.ClearSelection(); 
                MessageBox.Show("Proceso Finalizado");
                Carga_Datos((int)btnvalidados.Tag == 1);
            }
        }

        /// <summary>
        /// Builds a new permanent charge from the temporary one field by field and saves it. The
        /// totals update runs before the copy, so if it fails no permanent charge is saved.
        /// Validado, Descartado and the supervision fields remain only on the temporary row.
        /// </summary>
        private void inserta_Cargo_Validado(ErpTmpObrCargosManoObra temporal)
        {
            ErpObrCargosManoObra npg = new ErpObrCargosManoObra();
            npg.Facturar = temporal.Facturar;
            refrescar_realizado_mano_obra(temporal);
            npg.CodEmp= temporal.CodEmp;
            npg.Fecha = temporal.Fecha;
            npg.Comentario = temporal.Comentario;
            npg.Unidad = temporal.Unidad;
            npg.TipoCargo = temporal.TipoCargo;
            npg.Precio = temporal.Precio;
            npg.Cantidad = temporal.Cantidad;
            npg.Obra = temporal.Obra;
            npg.Costo = temporal.Costo;
            npg.Fase = temporal.Fase;
            npg.Cliente = temporal.Cliente;
            npg.ParteId = temporal.ParteId;
            npg.Estado = temporal.Estado;
            npg.Facturado = temporal.Facturado;
            npg.Nombre = temporal.Nombre;
            npg.DepartamentoFk = temporal.DepartamentoFk;
            npg.CodDepartamento = temporal.CodDepartamento;
            npg.ClasificaCargofk = temporal.ClasificaCargofk;

            npg.Save();
        }

        /// <summary>
        /// Adds the charge's value to the running labour totals of its job and, when the phase
        /// exists, of its phase. The amount is Math.Round(coste × Cantidad, DECIMALES,
        /// AwayFromZero). For example, coste 10.125 and Cantidad 1 give 10.13 when DECIMALES is 2.
        /// A null total starts from 0, so Precio 15.5 × Cantidad 3 added to an empty total stores
        /// 46.50.
        /// </summary>
        private void refrescar_realizado_mano_obra(ErpTmpObrCargosManoObra temporal)
        {
            // Facturar must have a value; casting a null bool? throws InvalidOperationException.
            bool facturar = (bool)temporal.Facturar;
            ErpObras rpg = new ErpObras();
            rpg.LoadByPrimaryKey((int)temporal.Obra);
            ErpObrasFase rpg1 = new ErpObrasFase();
            bool carga_fase = false;
            // Records whether the phase exists; only then is its total touched and saved.
            carga_fase = rpg1.LoadByPrimaryKey((int)temporal.Fase);

            decimal coste;
            // Jobs in mode "P" accumulate the charge's sale price; any other mode asks CargoObraCN
            // for the employee's cost for this unit.
            if (rpg.ObraTipoAcumularPrecio=="P")   coste = temporal.Precio.Value;
            else coste = TiendaNegocio.CargoObraCN.ObtenerCostoManoObra(temporal.CodEmp.ToString(),temporal.Unidad.Value);
            // Mode "T" accumulates every charge, whether billable or not.
            if (rpg.ObraTipoAcumularCargo == "T")
            {
                if (rpg.ObraTotalManoObraRealizado != null)
                    rpg.ObraTotalManoObraRealizado = rpg.ObraTotalManoObraRealizado.Value +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                else rpg.ObraTotalManoObraRealizado = 0 +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                if (carga_fase)
                {
                    if (rpg1.ObraFaseTotalManoObraRealizado != null)
                        rpg1.ObraFaseTotalManoObraRealizado = rpg1.ObraFaseTotalManoObraRealizado.Value +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else rpg1.ObraFaseTotalManoObraRealizado = 0 +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                }
            }
            else
                if (rpg.ObraTipoAcumularCargo == "F" & facturar)
                {
                    // Mode "F" accumulates only billable charges.
                    if (rpg.ObraTotalManoObraRealizado != null)
                        rpg.ObraTotalManoObraRealizado = rpg.ObraTotalManoObraRealizado.Value +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    else rpg.ObraTotalManoObraRealizado = 0 +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    if (carga_fase)
                    {
                        if (rpg1.ObraFaseTotalManoObraRealizado != null)
                            rpg1.ObraFaseTotalManoObraRealizado = rpg1.ObraFaseTotalManoObraRealizado.Value +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                        else rpg1.ObraFaseTotalManoObraRealizado = 0 +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    }
                }
            else
                        if (rpg.ObraTipoAcumularCargo == "N" && !facturar)
                        {
                            // Mode "N" accumulates only non-billable charges. Any other mode, or a
                            // billable flag that does not match, adds nothing, but the job (and
                            // the phase, if loaded) is still saved below.
                            if (rpg.ObraTotalManoObraRealizado != null)
                                rpg.ObraTotalManoObraRealizado = rpg.ObraTotalManoObraRealizado.Value +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            else rpg.ObraTotalManoObraRealizado = 0 +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            if (carga_fase)
                            {
                                if (rpg1.ObraFaseTotalManoObraRealizado != null)
                                    rpg1.ObraFaseTotalManoObraRealizado = rpg1.ObraFaseTotalManoObraRealizado.Value +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                                else rpg1.ObraFaseTotalManoObraRealizado = 0 +
                        Math.Round((decimal)(coste * temporal.Cantidad.Value), TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                            }

                        }
            // The phase is saved only when it loaded; the job is saved in every case.
            if (carga_fase) rpg1.Save();
            rpg.Save();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmCargosManoObraTemporales_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void frmCargosManoObraTemporales_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void frmCargosManoObraTemporales_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form through the same path as the Salir button.
                btnsalir_Click(this.btnsalir, new EventArgs());
            }
        }

        /// <summary>
        /// Reassigns the department of the selected rows. It opens the picker in department mode
        /// (third flag true) and treats -1 as no department chosen.
        /// </summary>
        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            if (gridViewManoObra.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay cargos seleccionados");
            }
            else
            {
                FrmSeleccionaDepartamentoCargo frm = new FrmSeleccionaDepartamentoCargo(0,0,true,false,false,-1);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.departamento != -1)
                    {
                        int i;
                        int[] selectedRows = gridViewManoObra.GetSelectedRows();
                        for (i = 0; i < selectedRows.Length; i++)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            ErpTmpObrCargosManoObra temporal = (ErpTmpObrCargosManoObra)gridViewManoObra.GetRow(selectedRows[i]);
                            temporal.DepartamentoFk = frm.departamento;
                            ErpDepartamentos depa = new ErpDepartamentos();
                            depa.LoadByPrimaryKey(frm.departamento);
                            // Copies the department's Codigo as well as its key, because the Dpto.
                            // column shows CodDepartamento.
                            temporal.CodDepartamento = depa.Codigo;
                            erpTmpObrCargosManoObraCollection1.Save();
                        }
                        gridViewManoObra.ClearSelection();
                        MessageBox.Show("Proceso Finalizado");
                        Carga_Datos((int)btnvalidados.Tag == 1);
                    }
                    else MessageBox.Show("No se ha seleccionado ningún departamento, operación cancelada");
                }
                // The picker is disposed whether or not the user confirmed.
                frm.Dispose();
            }
        }

        /// <summary>
        /// Fills the two display-only columns at paint time. The classification code is resolved
        /// from ClasificaCargofk, and the technician name from the UsrTecnico code. If the key text
        /// is empty or not numeric, the parse fails, -1 remains and the cell keeps its own text.
        /// Each painted cell runs one database lookup.
        /// </summary>
        private void gridViewManoObra_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == codclasifica)
            {
                BusinessObjects.ErpClasificacionCargos cla = new ErpClasificacionCargos();
                int codigoCategoria = -1;
                try { codigoCategoria = int.Parse(gridViewManoObra.GetRowCellDisplayText(e.RowHandle, this.colClasificaCargofk)); }
                catch { }
                if (codigoCategoria != -1)
                {
                    if (cla.LoadByPrimaryKey(codigoCategoria))
                    {
                        // Only the drawn text changes; the row data keeps the classification key.
                        e.DisplayText = cla.Codigo;
                    }
                }
            }
            if (e.Column == colnombretecnico)
            {
                BusinessObjects.ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
                int codigoCategoria = -1;
                try { codigoCategoria = int.Parse(gridViewManoObra.GetRowCellDisplayText(e.RowHandle, this.colUsrTecnico)); }
                catch { }
                if (codigoCategoria != -1)
                {
                    emp.Query.Where(emp.Query.Codigo.Equal(codigoCategoria));
                    if (emp.Query.Load())
                    {
                        e.DisplayText = emp.Nombre;
                    }
                }

            }
        }

        /// <summary>
        /// Reassigns the classification of the selected rows. It opens the picker in classification
        /// mode (fourth flag true) and treats -1 as nothing chosen.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (gridViewManoObra.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay cargos seleccionados");
            }
            else
            {
                FrmSeleccionaDepartamentoCargo frm = new FrmSeleccionaDepartamentoCargo(0, 0, false, true, false, -1);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.clasifica != -1)
                    {
                        int i;
                        int[] selectedRows = gridViewManoObra.GetSelectedRows();
                        for (i = 0; i < selectedRows.Length; i++)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            ErpTmpObrCargosManoObra temporal = (ErpTmpObrCargosManoObra)gridViewManoObra.GetRow(selectedRows[i]);
                            temporal.ClasificaCargofk = frm.clasifica;
                            erpTmpObrCargosManoObraCollection1.Save();
                        }
                        gridViewManoObra.ClearSelection();
                        MessageBox.Show("Proceso Finalizado");
                        Carga_Datos((int)btnvalidados.Tag == 1);
                    }
                    else MessageBox.Show("No se ha seleccionado ningún departamento, operación cancelada");
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Moves the selected rows to another job and section. All rows must share the same
        /// UsrTecnico, with a null technician counting as 0. That technician code is mapped to an
        /// IdDependiente, which is passed to the picker in job mode.
        /// </summary>
        private void btncambiaobra_Click(object sender, EventArgs e)
        {
            if (gridViewManoObra.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay cargos seleccionados");
            }
            else
            {
                int usuariotecnico = -1;
                int[] selectedRows = gridViewManoObra.GetSelectedRows();
                for (int i = 0; i < selectedRows.Length; i++)
                 {
                    ErpTmpObrCargosManoObra temporal = (ErpTmpObrCargosManoObra)gridViewManoObra.GetRow(selectedRows[i]);
                    if (usuariotecnico == -1)
                    {
                        // The first row sets the reference technician; each later row must match
                        // it.
                        usuariotecnico = temporal.UsrTecnico.GetValueOrDefault();
                    }
                    if (usuariotecnico != temporal.UsrTecnico.GetValueOrDefault())
                    {
                        MessageBox.Show("Lo cargos seleccionados tienen que ser del mismo responsable técnico para modificar la obra");
                        return;
                    }
                }
                int coddependiente = -1;
                BusinessObjects.ErpDependientes dep = new ErpDependientes();
                dep.Query.Where (dep.Query.Codigo.Equal(usuariotecnico));
                if ( dep.Query.Load()) {
                    coddependiente = dep.IdDependiente.GetValueOrDefault();
                }
                // Aborts when no dependiente record matches the technician code.
                if (coddependiente == -1)
                {
                    System.Windows.Forms.MessageBox.Show("El dependiente seleccionado es incorrecto");
                    return;
                }

                FrmSeleccionaDepartamentoCargo frm = new FrmSeleccionaDepartamentoCargo(0, 0, false, false, true, coddependiente);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.id_obra != -1)
                    {
                        string centro = "";
                        ErpObras obra = new ErpObras();
                        // The job's client code, if it loads, is applied to every moved row.
                        if (obra.LoadByPrimaryKey(frm.id_obra)) { 
                            centro = obra.ObraCodCliente;
                        }


                        for (int i = 0; i < selectedRows.Length; i++)
                        {

                            System.Windows.Forms.Application.DoEvents();
                            ErpTmpObrCargosManoObra temporal = (ErpTmpObrCargosManoObra)gridViewManoObra.GetRow(selectedRows[i]);
                            // Cliente is overwritten only when the job had a client code;
                            // int.Parse throws on a non-numeric code.
                            if (centro != "") { 
                            temporal.Cliente= int.Parse( centro);
                            }
                            temporal.Obra = frm.id_obra;
                            // Fase takes the section chosen in the picker, so job and section
                            // always change together.
                            temporal.Fase = frm.id_apartado;

                            erpTmpObrCargosManoObraCollection1.Save();

                        }
                        gridViewManoObra.ClearSelection();
                        MessageBox.Show("Proceso Finalizado");
                        Carga_Datos((int)btnvalidados.Tag == 1);
                    }
                    else MessageBox.Show("No se ha seleccionado ninguna obra, operación cancelada");
                }
                frm.Dispose();
            }
        }
    }
}
