/*
 * Handles part of the supplier invoice form: it recalculates surcharge and withholding amounts as
 * fields are validated, assigns a department or project (obra) and its sections, rejects duplicate
 * invoice numbers and keeps the withholding due entry and the multiple-department rows in line
 * with the invoice. Every handler works on the invoice entity held in bindingSource1.Current. The
 * id_departamento field is shared between the department handlers, with -1 meaning no department.
 * WinForms raises Validating before Validated, so edtdepar_Validating sets id_departamento before
 * edtdepar_Validated reads it. Carga_Combo_Apartados reads fac.IdObra, so callers set the project
 * before reloading the combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ControlFormulario;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraEditors.Controls;
using BusinessObjects;
using TiendaComun;
using static TiendaComun.Enumerados;
using TiendaNegocio;
using EntitySpaces.Interfaces;
using System.Linq.Expressions;

namespace galriVik.FacturasProv
{
    public partial class frmNuevaFacturaProveedor : ControlFormulario.FormBase
    {
        /// <summary>
        /// Surcharge amount 1 is Base1 times Rec1 percent, rounded to 2 decimals with midpoints
        /// away from zero. For example, 100.50 at 5.2 gives 5.226, which becomes 5.23, and a value
        /// of 0.125 would become 0.13 rather than 0.12. A null base or rate counts as 0, so the
        /// amount becomes 0. ResetBindings(true) makes the bound controls show the new ImpRec1.
        /// </summary>
        private void REC1_Validated(object sender, EventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.ImpRec1 = Math.Round((fac.Base1.GetValueOrDefault() * (fac.Rec1.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            bindingSource1.ResetBindings(true);
        }
        /// <summary>
        /// Same calculation as REC1_Validated, using Base2 and Rec2 to set ImpRec2.
        /// </summary>
        private void REC2_Validated(object sender, EventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.ImpRec2 = Math.Round((fac.Base2.GetValueOrDefault() * (fac.Rec2.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            bindingSource1.ResetBindings(true);
        }
        /// <summary>
        /// Same calculation as REC1_Validated, using Base3 and Rec3 to set ImpRec3.
        /// </summary>
        private void REC3_Validated(object sender, EventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.ImpRec3 = Math.Round((fac.Base3.GetValueOrDefault() * (fac.Rec3.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            bindingSource1.ResetBindings(true);
        }

        /// <summary>
        /// Maximizes the form and stores the form name with the current user id through
        /// DBHelperBusiness. restauratarVentanaToolStripMenuItem_Click removes that same pair.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            DBHelperBusiness.inserta_usuario_en_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            DBHelperBusiness.elimina_usuario_maximizacion(Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Passes the form and the current user id to maximiza_ventana, the same user id used by
        /// the maximize and restore menu handlers. It then clears TopMost so the form stops staying
        /// above other windows.
        /// </summary>
        private void frmNuevaFacturaProveedor_Shown(object sender, EventArgs e)
        {
            Genericas.Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
            TopMost = false;
        }

        /// <summary>
        /// Withholding amount is BaseRetencion times PorcentRet percent, rounded to 2 decimals away
        /// from zero. For example, a base of 1000 at 15 gives 150.00. Unlike the surcharge
        /// handlers, this calls calcula_total_cobrar instead of ResetBindings.
        /// </summary>
        private void edtbaseRet_Validated(object sender, EventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.ImportRet = Math.Round((fac.BaseRetencion.GetValueOrDefault() * (fac.PorcentRet.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            calcula_total_cobrar();
        }

        /// <summary>
        /// Same withholding calculation as edtbaseRet_Validated, run when the percentage changes.
        /// </summary>
        private void edtret_Validated(object sender, EventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.ImportRet = Math.Round((fac.BaseRetencion.GetValueOrDefault() * (fac.PorcentRet.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero); ;
            calcula_total_cobrar();
        }

        private void edttotalcobrar_Validated(object sender, EventArgs e)
        {


        }


        /// <summary>
        /// Rebuilds the withholding base as the sum of Base1 to Base5 plus Exenta, with nulls
        /// counted as 0. Any value typed into the withholding base is overwritten whenever a base
        /// field is validated. For example, 100 + 200 + 50 exempt gives 350, and at 15 percent that
        /// is 52.50.
        /// </summary>
        private void BI1_Validated(object sender, EventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.BaseRetencion = fac.Base1.GetValueOrDefault() + fac.Base2.GetValueOrDefault() + fac.Base3.GetValueOrDefault() + fac.Base4.GetValueOrDefault() + fac.Base5.GetValueOrDefault() + fac.Exenta.GetValueOrDefault();
            fac.ImportRet = Math.Round((fac.BaseRetencion.GetValueOrDefault() * (fac.PorcentRet.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            calcula_total_cobrar();
        }

        /// <summary>
        /// Same recalculation as BI1_Validated.
        /// </summary>
        private void BI2_Validated(object sender, EventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.BaseRetencion = fac.Base1.GetValueOrDefault() + fac.Base2.GetValueOrDefault() + fac.Base3.GetValueOrDefault() + fac.Base4.GetValueOrDefault() + fac.Base5.GetValueOrDefault() + fac.Exenta.GetValueOrDefault();
            fac.ImportRet = Math.Round((fac.BaseRetencion.GetValueOrDefault() * (fac.PorcentRet.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            calcula_total_cobrar();
        }

        /// <summary>
        /// Same recalculation as BI1_Validated.
        /// </summary>
        private void BI3_Validated(object sender, EventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            fac.BaseRetencion = fac.Base1.GetValueOrDefault() + fac.Base2.GetValueOrDefault() + fac.Base3.GetValueOrDefault() + fac.Base4.GetValueOrDefault() + fac.Base5.GetValueOrDefault() + fac.Exenta.GetValueOrDefault();
            fac.ImportRet = Math.Round((fac.BaseRetencion.GetValueOrDefault() * (fac.PorcentRet.GetValueOrDefault() / 100)), 2, MidpointRounding.AwayFromZero);
            calcula_total_cobrar();
        }

        private void edtdepar_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows the code and name of the department returned by devuelve_Nodo, or clears both
        /// boxes when it returns null. It does not touch id_departamento; callers set it
        /// themselves.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos nodo = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (nodo != null)
            {
                edtdepar.Text = nodo.Codigo;
                edtnombredep.Text = nodo.Nombre;
            }
            else
            {
                edtdepar.Text = "";
                edtnombredep.Text = "";
            }
        }
        /// <summary>
        /// An id of 0 means no project. In that case the link reads "Asignar Obra", the code and
        /// name boxes are cleared and the go-to-project button is disabled. Any other id loads the
        /// project and shows its client code and number joined by " / ".
        /// </summary>
        private void rellena_datos_obra(int id_obra)
        {
            if (id_obra == 0)
            {
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
                BtnIRObra.Enabled = false;
            }
            else
            {
                ErpObras obr = new ErpObras();
                obr.LoadByPrimaryKey(id_obra);
                linkLabelobra.Text = "Cancelar";
                edtnumobra.Text = obr.ObraCodCliente + " / " + obr.ObraNumero.ToString();
                edtnombreobr.Text = obr.ObraNombre;
                BtnIRObra.Enabled = true;

            }
        }
        /// <summary>
        /// Opens the department selector modally and uses only the first selected id. An empty
        /// selection leaves the current department unchanged.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento selec = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false);
            selec.ShowDialog();
            selec.Dispose();
            if (selec.seleccionado.Count > 0)
            {
                rellena_datos_departamento(selec.seleccionado[0]);
                id_departamento = selec.seleccionado[0];
            }
        }
        /// <summary>
        /// Resolves the trimmed code to an id, where -1 from devuelve_id_por_codigo means not
        /// found. An unknown code shows a message, clears the name, sets id_departamento to -1 and
        /// refocuses the box. e.Cancel is not set, so Validated still runs afterwards. Empty text
        /// clears the department.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                int iddep = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                if (iddep != -1)
                {
                    id_departamento = iddep;
                    rellena_datos_departamento(iddep);
                }
                else
                {
                    MessageBox.Show("El departamento seleccionado no se encuentra");
                    edtnombredep.Text = "";
                    id_departamento = -1;
                    edtdepar.Focus();
                }
            }
            else
            {
                id_departamento = -1;
                edtnombredep.Text = "";
            }
        }

        /// <summary>
        /// Toggles the invoice's project. If a project is set, it is removed only when no cost
        /// entries reference this invoice; Load returning true means such rows exist, and then the
        /// removal is refused with a message. With no project set, the selector opens and -1 means
        /// nothing was chosen. Either way, the sections combo is reloaded at the end to match the
        /// result.
        /// </summary>
        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            if (fac.IdObra != null)
            {
                ErpObrCargosGastosCollection carg = new ErpObrCargosGastosCollection();
                carg.Query.Where(carg.Query.FacturaProvFk.Equal(fac.IdFactura.GetValueOrDefault()));
                if (!carg.Query.Load())
                {
                    fac.IdObra = null;
                    linkLabelobra.Text = "Asignar Obra";
                    edtnumobra.Text = "";
                    edtnombreobr.Text = "";
                    BtnIRObra.Enabled = false;

                }
                else
                    MessageBox.Show("Imposible Realizar la Operción, la Obra Tiene Cargos Generados de la factura, Elimine los Cargos antes de realizar la operación");
            }
            else
            {
                frmSeleccionaObra obr = new frmSeleccionaObra();
                obr.ShowDialog();
                obr.Dispose();
                if (obr.seleccionado != -1)
                {
                    int id_obra;
                    id_obra = obr.seleccionado;
                    ErpObras obra = new ErpObras();
                    obra.LoadByPrimaryKey(id_obra);
                    fac.IdObra = id_obra;
                    linkLabelobra.Text = "Cancelar";
                    edtnumobra.Text = obra.ObraCodCliente + " / " + obra.ObraNumero;
                    edtnombreobr.Text = obra.ObraNombre;
                    BtnIRObra.Enabled = true;
                }
            }
            Carga_Combo_Apartados();

        }

        private void Carga_Combo_Apartados()
        {
            ErpObrasFaseCollection apartados = new ErpObrasFaseCollection();
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            apartados.Query.Where(apartados.Query.ObraFaseObraFk.Equal(fac.IdObra.GetValueOrDefault()));
            apartados.Query.Load();
            if (fac.IdObra.GetValueOrDefault() != 0)
            {
                ErpObrasFase apar = apartados.AddNew();
                apar.ObraFaseId = -1;
                apar.ObraFaseDescripcion = "Todos";
                cmbapartados.DataSource = apartados;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else
            {
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }

        }

        /// <summary>
        /// Opens the project administration form modally for the current project, using 0 when
        /// there is none. The project display is then refilled because the project may have been
        /// edited in that form.
        /// </summary>
        private void BtnIRObra_Click(object sender, EventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            galriVik.Obras.frmAdministracionObrasNew obr = new Obras.frmAdministracionObrasNew(fac.IdObra.GetValueOrDefault(), "");
            obr.ShowDialog();
            obr.Dispose();
            rellena_datos_obra(fac.IdObra.GetValueOrDefault());
        }

        /// <summary>
        /// Index 0 enables only the company bank, 1 enables only the supplier bank and 2 disables
        /// both. Any other index, such as -1 with nothing selected, leaves both as they were.
        /// </summary>
        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (comboBoxTipo.SelectedIndex)
            {
                case 0:
                    edtbancoemp.Enabled = true;
                    edtbancoProv.Enabled = false;
                    break;
                case 1:
                    edtbancoemp.Enabled = false;
                    edtbancoProv.Enabled = true;
                    break;
                case 2:
                    edtbancoemp.Enabled = false;
                    edtbancoProv.Enabled = false;
                    break;

            }

        }

        private void edtbancoProv_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtnumobra_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtnombreobr_TextChanged(object sender, EventArgs e)
        {

        }
        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after edtdepar_Validating, so id_departamento is already resolved here. When a
        /// department is set and the invoice has no project yet, the invoice takes the department's
        /// project and section.
        /// </summary>
        private void edtdepar_Validated(object sender, EventArgs e)
        {
            if (id_departamento != -1)
            {
                ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
                if (fac.IdObra == null)
                {
                    ErpDepartamentos dep = new ErpDepartamentos();
                    dep.LoadByPrimaryKey(id_departamento);
                    if (dep.ObraFk != null)
                    {
                        fac.IdObra = dep.ObraFk.GetValueOrDefault();
                        fac.ApartadoFk = dep.ApartadoFk.GetValueOrDefault();
                        rellena_datos_obra(fac.IdObra.GetValueOrDefault());
                        // The combo must be loaded before its value is set. Loading it selects -1,
                        // and the department's section then replaces that selection.
                        Carga_Combo_Apartados();
                        if (fac.ApartadoFk != null)
                        {
                            cmbapartados.SelectedValue = fac.ApartadoFk.GetValueOrDefault();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Runs only when both the invoice number and the supplier are filled in. It looks for
        /// another invoice (different IdFactura) from the same supplier with the same Concepto
        /// whose Fecha falls in the same calendar year as this invoice. If one exists, validation
        /// is cancelled and the focus stays on the number box.
        /// </summary>
        private void edtfactura_Validating(object sender, CancelEventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            if (edtfactura.Text.Trim() != "" && edtprov.Text.Trim() != "")
            {
                // The year bounds are built from day-first strings and parsed with the current
                // culture, so they depend on that culture reading dates as day/month.
                DateTime fecdes = Convert.ToDateTime("01/01/" + fac.Fecha.GetValueOrDefault().Year);
                DateTime fechas = Convert.ToDateTime("31/12/" + fac.Fecha.GetValueOrDefault().Year);
                ErpFacturasProveedorCollection truplicado = new ErpFacturasProveedorCollection();
                truplicado.Query.Where(truplicado.Query.IdFactura.NotEqual(fac.IdFactura.GetValueOrDefault()) &
                    truplicado.Query.Proveedor.Equal(fac.Proveedor) &
                    truplicado.Query.Concepto.Equal(edtfactura.Text.Trim()) &
                    truplicado.Query.Fecha.GreaterThanOrEqual(fecdes) &
                    truplicado.Query.Fecha.LessThanOrEqual(fechas));
                if (truplicado.Query.Load())
                {
                    e.Cancel = true;
                    MessageBox.Show("El Numero de Factura ya existe para el proveedor seleccionado");
                    edtfactura.Focus();
                }


            }
        }

        /// <summary>
        /// TipoOpera 2 selects the VECIKAWOlegal due type; any other value selects VECIOlegal. The
        /// method returns Pagado from the due entry linked through IRPFFacturaFk, or false when
        /// there is none. f.IdFactura.Value needs a saved invoice, and Nullable.Value throws when
        /// the value is null.
        /// </summary>
        private bool Vencimimiento_Pagado(ErpFacturasProveedor f)
        {
            ErpVencimientosNomina venc = new ErpVencimientosNomina();
            Tipos_Vencimientos tipo;
            if (f.TipoOpera.GetValueOrDefault() == 2)
                tipo = Tipos_Vencimientos.VECIKAWOlegal;
            else
                tipo = Tipos_Vencimientos.VECIOlegal;

            venc.Query.Where(venc.Query.IRPFFacturaFk.Equal(f.IdFactura.Value) & venc.Query.TipoVenci.Equal(((int)tipo)));
            if (venc.Query.Load())
            {
                return venc.Pagado.Value;
            }
            else
                return false;
        }
        /// <summary>
        /// Uses the same due-type choice as Vencimimiento_Pagado. An existing due entry gets
        /// ImportRet as its amount and is saved. Otherwise a new entry is created through
        /// FacturasProveedorCN, with a description that depends on the type and ends with the
        /// invoice Concepto.
        /// </summary>
        private void Actualiza_importe_retencion(ErpFacturasProveedor f)
        {
            ErpVencimientosNomina venc = new ErpVencimientosNomina();
            Tipos_Vencimientos tipo;
            if (f.TipoOpera.GetValueOrDefault() == 2)
                tipo = Tipos_Vencimientos.VECIKAWOlegal;
            else
                tipo = Tipos_Vencimientos.VECIOlegal;

            venc.Query.Where(venc.Query.IRPFFacturaFk.Equal(f.IdFactura.Value) & venc.Query.TipoVenci.Equal(((int)tipo)));
            if (venc.Query.Load())
            {
                venc.Importe = f.ImportRet.GetValueOrDefault();
                venc.Save();

            }
            else
            {
                if (f.TipoOpera.GetValueOrDefault() == 2)
                    FacturasProveedorCN.inserta_vencimiento_irpf_retencion(f.IdFactura.GetValueOrDefault(),
                        Tipos_Vencimientos.VECIKAWOlegal, "Cuota IRPF , Retenciones de arrendamiento factura:"
                        + f.Concepto);
                else
                    FacturasProveedorCN.inserta_vencimiento_irpf_retencion(f.IdFactura.GetValueOrDefault(), Tipos_Vencimientos.VECIOlegal, "Cuota IRPF , Retenciones de profesionales factura:" + f.Concepto);
            }
        }

        /// <summary>
        /// Switching to a single department while multiple-department rows exist asks the user
        /// first. Yes deletes all of those rows for the invoice. No selects the multiple option
        /// again. The visibility of the department box, the department name and the
        /// multi-department link is recalculated on every call.
        /// </summary>
        private void rbunico_CheckedChanged(object sender, EventArgs e)
        {
            if (rbunico.Checked)
            {
                ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
                bool mul = tiene_departamentos_multiples(fac.IdFactura.GetValueOrDefault());
                if (mul == true)
                {
                    if (MessageBox.Show("Tiene departamentos múltiples asignados a la factura , " +
                        "con dicha asignación no se puede cambiar a un departamento únido, ¿Desea borrar los múltiples?"
                        , "Múltiples Asignados", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ErpMultiDepartRecibidasCollection multis = new ErpMultiDepartRecibidasCollection();
                        multis.Query.Where(multis.Query.IdFacturaFk.Equal(fac.IdFactura.GetValueOrDefault()));
                        multis.Query.Load();
                        multis.MarkAllAsDeleted();
                        multis.Save();
                    }
                    else
                    {
                        rbmulti.Checked = true;
                    }
                }
            }
            edtdepar.Visible = rbunico.Checked;
            edtnombredep.Visible = rbunico.Checked;
            lblmultidepar.Visible = rbmulti.Checked;
        }

        /// <summary>
        /// An unsaved invoice fails LoadByPrimaryKey, so it skips the accounted check. An invoice
        /// that is saved and accounted cannot be changed. An invoice with id 0 is first saved with
        /// guardar_todo2, and the method stops if that save fails, so the dialog gets a real
        /// invoice id. After the dialog closes, the multiple-department display is reloaded.
        /// </summary>
        private void lblmultidepar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ErpFacturasProveedor fac = (ErpFacturasProveedor)bindingSource1.Current;
            ErpFacturasProveedor f = new ErpFacturasProveedor();
            if (f.LoadByPrimaryKey(fac.IdFactura.GetValueOrDefault()) && f.CecontaContab == true)
            {
                mbox.msgbox("La Factura está contabilizada No se Puede Modificar", false);
            }
            else
            {
                if (fac.IdFactura.GetValueOrDefault() == 0)
                {
                    bool g = guardar_todo2();
                    if (!g) return;
                }
                galriVik.Departamentos.frmmultiplesdepartamentos m = new Departamentos.frmmultiplesdepartamentos(fac.IdFactura.Value);
                m.Titulo = "Depart. múltiples de la factura:" + fac.Concepto;
                m.ShowDialog();
                m.Dispose();
                carga_departamentos_multiples();
            }

        }
        /// <summary>
        /// Returns true when at least one multiple-department row references the given invoice id.
        /// </summary>
        private bool tiene_departamentos_multiples(int idfactura)
        {
            ErpMultiDepartRecibidasCollection multi = new ErpMultiDepartRecibidasCollection();
            multi.Query.Where(multi.Query.IdFacturaFk.Equal(idfactura));
            return multi.Query.Load();

        }
    }
}
