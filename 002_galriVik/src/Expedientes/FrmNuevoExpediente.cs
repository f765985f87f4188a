/*
 * Lets the user create or edit one expediente record and manage the saldos rows attached to it.
 * The header editors are bound to a single-row collection that every handler reads as element 0.
 * Saldos rows from one entity type are split by TipoMov into a gastos grid (0) and an ingresos
 * grid (1). The constructor chosen sets edicion, which makes the Load handler either query the
 * record and its rows or add a blank row and hide both grids. Action buttons open modal dialogs
 * and then re-query the affected collection and reset its binding source. Saving recomputes
 * Resultado and Cantidad from whatever rows are loaded at that moment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using TiendaNegocio;
using galriVik.Genericas;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using galriVik.FacturasProv;
using galriVik.AlbaranCliente;


namespace galriVik.Expedientes
{
    public class FrmNuevoExpediente : ControlFormulario.FormBase
    {
        private DevExpress.XtraEditors.ButtonEdit edtcodproducto;
        internal System.Windows.Forms.TextBox tNombreProducto;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit tdidexp;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit timeEditHora;
        /// <summary>
        /// Holds the expediente being edited; handlers read and write it only through index 0, so
        /// Load must have put exactly one row here first.
        /// </summary>
        private BusinessObjects.ErpExpedientesCollection erpExpedientesCollection1;
        private System.Windows.Forms.BindingSource bindingSourceExp;
        private System.Windows.Forms.CheckBox chkFinalizado;
        private System.Windows.Forms.CheckBox chkRealizado;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl ControlGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaGastos;
        private System.Windows.Forms.BindingSource bindingSourceExpIngreso;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdExpFk;
        private DevExpress.XtraGrid.Columns.GridColumn colIdRecursoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMov;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private System.Windows.Forms.BindingSource bindingSourceExpGasto;
        /// <summary>
        /// Ingreso rows (TipoMov 1) of the current expediente; it feeds VistaIngresos,
        /// devuelve_cantidad and the income side of devuelve_resultado.
        /// </summary>
        private BusinessObjects.ErpExpedientesSaldosCollection erpExpedientesSaldosCollectionIngreso;
        /// <summary>
        /// Gasto rows (TipoMov 0) of the same table; besides the user dialogs, the commission
        /// generator adds new rows to it.
        /// </summary>
        private BusinessObjects.ErpExpedientesSaldosCollection erpExpedientesSaldosCollectionGasto;
        private DevExpress.XtraGrid.GridControl ControlIngresos;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaIngresos;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdExpFk1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdRecursoFk1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMov1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion1;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte1;
        private DevExpress.XtraEditors.SimpleButton btEliminar;
        private DevExpress.XtraEditors.SimpleButton btAñadir;
        private DevExpress.XtraEditors.LabelControl lcIngresos;
        private DevExpress.XtraEditors.LabelControl lcGastos;
        private DevExpress.XtraEditors.SimpleButton btModificar;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        /// <summary>
        /// Unbound column with no data of its own; VistaGastos_CustomDrawCell supplies its text and
        /// colour for each row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Asginado;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFacPro;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio1;
        private DevExpress.XtraGrid.Columns.GridColumn colVendedor;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad1;
        private System.Windows.Forms.ToolStripButton btndocumental;
        private DevExpress.XtraGrid.Columns.GridColumn colTiporecurso;
        private DevExpress.XtraEditors.SimpleButton btnfacturarventas;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaV;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn colComisionGastoGen;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteBruto;
        private DevExpress.XtraGrid.Columns.GridColumn colIpPlataforma;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.TextEdit tedtCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// True only when the form was opened with an existing id; FrmNuevoExpediente_Load branches
        /// on it.
        /// </summary>
        private bool edicion = false;
        /// <summary>
        /// Id used by every saldos query and by the gasto and ingreso dialogs; it stays -1 for a
        /// new expediente, whose grids and gasto buttons Load hides.
        /// </summary>
        private int idExpediente = -1;
        /// <summary>
        /// Per-platform commission accumulators, rebuilt from scratch each time simpleButton3_Click
        /// runs.
        /// </summary>
        private List<plataformas> Lista_Plat = new List<plataformas>();
        /// <summary>
        /// Working totals for one platform and one intracom flag; as a struct it is copied out of
        /// Lista_Plat, so changes must be stored back through the indexer.
        /// </summary>
        public struct plataformas
        {
            public int Id;
            public string nombre;
            /// <summary>
            /// Running sum of ImporteBruto minus Importe over the selected ingreso rows that map to
            /// this platform.
            /// </summary>
            public decimal imp_comisión;
            public decimal cantidad;
            /// <summary>
            /// Percentage added on top of the accumulated commission when the gasto row is written;
            /// 0 means nothing is added.
            /// </summary>
            public decimal porcent_iva_comision;
            /// <summary>
            /// Lets the same platform hold separate totals for intracommunity and other rows; busca
            /// matches on Id and this flag together.
            /// </summary>
            public bool intracom;
        }
        /// <summary>
        /// Opens the form for a new expediente; Load will add an empty row instead of querying.
        /// </summary>
        public FrmNuevoExpediente()
        {
            InitializeComponent();
            edicion = false;
        }
        /// <summary>
        /// Opens the form for the existing expediente idexp_; Load will query it and its gasto and
        /// ingreso rows.
        /// </summary>
        public FrmNuevoExpediente(int idexp_)
        {
            InitializeComponent();
            edicion = true;
            idExpediente = idexp_;
        }
        /// <summary>
        /// Replaces the ingreso collection with the TipoMov 1 rows of id_expe; callers still have
        /// to reset bindingSourceExpIngreso so the grid shows the new contents.
        /// </summary>
        private void recarga_ingresos(int id_expe)
        {
            erpExpedientesSaldosCollectionIngreso.QueryReset();
            erpExpedientesSaldosCollectionIngreso.Query.Where(erpExpedientesSaldosCollectionIngreso.Query.IdExpFk == id_expe
                && erpExpedientesSaldosCollectionIngreso.Query.TipoMov == 1).Load();


            erpExpedientesSaldosCollectionIngreso.Query.Load();

        }
        private void FrmNuevoExpediente_Load(object sender, System.EventArgs e)
        {
            // Edit mode loads the header row, then ingresos, refreshes both bindings, and finally
            // loads gastos through recargarConEdi.
            if (edicion)
            {

                erpExpedientesCollection1.QueryReset();
                erpExpedientesCollection1.Query.Where(erpExpedientesCollection1.Query.Id == idExpediente);
                erpExpedientesCollection1.Query.Load();

                recarga_ingresos(idExpediente);

                bindingSourceExp.ResetBindings(false);
                bindingSourceExpIngreso.ResetBindings(false);
                recargarConEdi();


            }
            else
            {
                // The added row becomes element 0, which the binding and save code rely on. The
                // saldos grids and their buttons are hidden and the form shrunk to 175 pixels
                // because no rows can be attached without an id.
                erpExpedientesCollection1.AddNew();
                lcGastos.Visible = false;
                lcIngresos.Visible = false;
                btAñadir.Visible = false;
                btEliminar.Visible = false;
                ControlGastos.Visible = false;
                ControlIngresos.Visible = false;
                this.Height = 175;
            }



        }

        /// <summary>
        /// Reloads the TipoMov 0 rows of idExpediente into the gasto collection and refreshes its
        /// grid. It is also reused after a gasto or ingreso is deleted and after a supplier invoice
        /// is generated.
        /// </summary>
        private void recargarConEdi()
        {
            erpExpedientesSaldosCollectionGasto.QueryReset();
            erpExpedientesSaldosCollectionGasto.Query.Where(erpExpedientesSaldosCollectionGasto.Query.IdExpFk == idExpediente
                && erpExpedientesSaldosCollectionGasto.Query.TipoMov == 0).Load();

            bindingSourceExpGasto.ResetBindings(false);

        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the article picker in purchase-tariff mode and writes the chosen code into the
        /// editor; edtcodproducto_Validated then resolves it.
        /// </summary>
        private void edtcodproducto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            edtcodproducto.Text = Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Modo_Compra, "", false, false);
        }

        /// <summary>
        /// Looks up the product by trimmed code when the editor loses focus. On a match, code and
        /// description are copied into row 0; otherwise only the description is overwritten with a
        /// not-found text. ResetBindings pushes the new values back to the bound controls.
        /// </summary>
        private void edtcodproducto_Validated(object sender, EventArgs e)
        {
            ErpProducto mi_articulo = new ErpProducto();
            mi_articulo.QueryReset();
            mi_articulo.Query.Where(mi_articulo.Query.ProductoCodigo == edtcodproducto.Text.Trim());
            if (mi_articulo.Query.Load())
            {
                erpExpedientesCollection1[0].CodProducto = mi_articulo.ProductoCodigo;
                erpExpedientesCollection1[0].Descripcion = mi_articulo.ProductoDescripcion;
            }
            else
            {
                erpExpedientesCollection1[0].Descripcion = "producto no existe";
            }
            bindingSourceExp.ResetBindings(false);
        }

        /// <summary>
        /// Validate runs the pending control validation first, including edtcodproducto_Validated.
        /// The product must exist, the code must be non-blank and a date must be set, each failure
        /// showing its own message and leaving the form open.
        /// </summary>
        private void btnguarda_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;

            ErpProducto mi_articulo = new ErpProducto();
            mi_articulo.QueryReset();
            mi_articulo.Query.Where(mi_articulo.Query.ProductoCodigo == edtcodproducto.Text.Trim());
            if (!mi_articulo.Query.Load())
            {
                MessageBox.Show("El expediente debe tener asigando un producto válido");
            }
            else if (edtcodproducto.Text.Trim() == "")
            {
                MessageBox.Show("El expediente debe tener asigando un producto");
            }
            else if (edtfecha.Text.Trim() == "")
            {
                MessageBox.Show("El expediente debe tener asigando una fecha");
            }
            else
            {
                // An unchecked box writes false explicitly into the row; a checked box relies on
                // the data binding to have stored true.
                if (!chkRealizado.Checked)
                {
                    erpExpedientesCollection1[0].Realizado = chkRealizado.Checked;
                }
                if (!chkFinalizado.Checked)
                {
                    erpExpedientesCollection1[0].Finalizado = chkFinalizado.Checked;
                }

                // Both totals are computed from the rows currently loaded, so for a new
                // expediente, with empty collections, each comes out as 0.
                erpExpedientesCollection1[0].Resultado = devuelve_resultado();
                erpExpedientesCollection1[0].Cantidad = devuelve_cantidad();
                erpExpedientesCollection1.Save();
                this.Close();
                bindingSourceExp.ResetBindings(false);
            }
        }

        /// <summary>
        /// Sums Cantidad over the loaded ingreso rows whose Estado differs from "cancelled", null
        /// quantities counting as 0. Example: rows of 3, 2 (cancelled) and 5 give 8. A null Estado
        /// is not equal to "cancelled", so such a row is counted.
        /// </summary>
        private decimal devuelve_cantidad()
        {
            decimal total_cantidad = default(decimal);

            foreach (ErpExpedientesSaldos mi_ingreso in erpExpedientesSaldosCollectionIngreso)
            {
                if (mi_ingreso.Estado != "cancelled")
                {
                    total_cantidad += mi_ingreso.Cantidad.GetValueOrDefault();
                }

            }
            return total_cantidad;
        }

        /// <summary>
        /// Returns total bruto income minus total gasto Importe minus a tax adjustment. The
        /// adjustment adds three parts: the VAT contained in intracom gastos, the VAT contained in
        /// non-REAV ingresos, and the VAT implied by 1.21 on REAV bases minus the exempt gasto
        /// total, floored at 0. Example: one non-intracom gasto of 100 at 21 and one REAV ingreso
        /// with bruto 363 at 21 give base 300, margin 200, adjustment 200 - 200/1.21 ≈ 34.71,
        /// result ≈ 363 - 100 - 34.71 = 228.29.
        /// </summary>
        private decimal devuelve_resultado()
        {
            decimal total_ingreso = default(decimal), tot_gastos = default(decimal);
            decimal imp_iva_ingr_rea = default(decimal);
            decimal base_ = default(decimal), cuota = default(decimal), tot_cuota = default(decimal);
            decimal tot_is_exempto = default(decimal);
            decimal tot_ingreso_conservilleta = default(decimal);
            decimal tot_ing_sinIva = default(decimal);
            decimal tot_ing_reav = default(decimal);

            ErpExpedientesPlataformas exp_plata = new ErpExpedientesPlataformas();
            ErpExpedientesRecursos exp_recur = new ErpExpedientesRecursos();

            // en este caso , no descontamos ya el iva del gasto (20210221)
            foreach (ErpExpedientesSaldos reg_gasto_ in erpExpedientesSaldosCollectionGasto)
            {
                // Rate used when the resource row is not found; a found row with a null Iva gives
                // 0, and the VAT split is then skipped.
                decimal iva_gasto_ = 21;
                tot_gastos += reg_gasto_.Importe.GetValueOrDefault();
                // Intracom gastos always count toward tot_is_exempto, and their embedded VAT goes
                // into tot_cuota.
                if (reg_gasto_.Intracomunitari.GetValueOrDefault())
                {
                    tot_is_exempto += reg_gasto_.Importe.GetValueOrDefault();
                    exp_recur.QueryReset();
                    if (exp_recur.LoadByPrimaryKey(reg_gasto_.IdRecursoFk.GetValueOrDefault()))
                    {
                        iva_gasto_ = exp_recur.Iva.GetValueOrDefault();
                    }

                    if (iva_gasto_ > 0)
                    {
                        // Example: Importe 121 at 21 gives base 100.00 and adds 21.00 to
                        // tot_cuota.
                        decimal base_is_exe = Math.Round(reg_gasto_.Importe.GetValueOrDefault() / (1 + (iva_gasto_ / 100)), 2, MidpointRounding.AwayFromZero);
                        tot_cuota += reg_gasto_.Importe.GetValueOrDefault() - base_is_exe;
                    }
                }
                else
                {
                    // Non-intracom gastos count toward tot_is_exempto only when their resource
                    // rate is above zero; their VAT is not split out.
                    exp_recur.QueryReset();
                    if (exp_recur.LoadByPrimaryKey(reg_gasto_.IdRecursoFk.GetValueOrDefault()))
                    {
                        iva_gasto_ = exp_recur.Iva.GetValueOrDefault();
                    }
                    if (iva_gasto_ > 0)
                    {
                        tot_is_exempto += reg_gasto_.Importe.GetValueOrDefault();
                    }

                }



            }
            // Each ingreso row is included here whatever its Estado, unlike devuelve_cantidad.
            foreach (ErpExpedientesSaldos fila_ingreso in erpExpedientesSaldosCollectionIngreso)
            {
                decimal iva_ingreso_ = 21;
                exp_plata.QueryReset();
                // The rate comes from the platform's IvaVenta. A row without a platform looks up
                // Id 0, and when no platform row is found the default of 21 is kept.
                exp_plata.Query.Where(exp_plata.Query.Id == fila_ingreso.IdPlataforma.GetValueOrDefault());
                if (exp_plata.Query.Load())
                {
                    iva_ingreso_ = exp_plata.IvaVenta.GetValueOrDefault();
                }
                decimal imp_base = Math.Round(fila_ingreso.ImporteBruto.GetValueOrDefault() / (1 + (iva_ingreso_ / 100)), 2, MidpointRounding.AwayFromZero);
                total_ingreso += fila_ingreso.ImporteBruto.GetValueOrDefault();
                // For REAV rows only the net base is accumulated; for the others the VAT portion,
                // bruto minus base, is accumulated directly.
                if (fila_ingreso.EsReav.GetValueOrDefault())
                {
                    imp_iva_ingr_rea += imp_base;
                }
                else
                {
                    tot_ingreso_conservilleta += fila_ingreso.ImporteBruto.GetValueOrDefault() - imp_base;
                }
            }

            // The REAV margin is the REAV bases minus the exempt gasto total. Its VAT share is the
            // margin minus margin/1.21, and a negative margin contributes nothing.
            base_ = imp_iva_ingr_rea - tot_is_exempto;
            cuota = base_ / 1.21M;
            tot_ing_sinIva = base_ - cuota;
            if (tot_ing_sinIva < 0) tot_ing_sinIva = 0;
            tot_ing_reav = tot_ing_sinIva + tot_cuota + tot_ingreso_conservilleta;
            return total_ingreso - tot_gastos - tot_ing_reav;

        }

        /// <summary>
        /// F5 opens the article picker only while the product editor is active, identified through
        /// the AccessibleName set in InitializeComponent. Return is handed to mcontrol(1). Both
        /// keys are marked handled.
        /// </summary>
        private void FrmNuevoExpediente_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (this.ActiveControl.AccessibleName == "edtcodproducto")
                {
                    edtcodproducto.Text = Genericas.Funciones_Estandar.Selecciona_Articulo("", TarifasCN.ModoTarifa.Modo_Compra, "", false, false);
                }
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;


            }
        }

        /// <summary>
        /// The gasto dialog writes to the database itself; afterwards the TipoMov 0 rows are
        /// re-queried so the grid shows the change.
        /// </summary>
        private void btAñadir_Click(object sender, EventArgs e)
        {
            FrmNuevoGasto FrmNuevoGasto = new FrmNuevoGasto(idExpediente);
            FrmNuevoGasto.ShowDialog();
            FrmNuevoGasto.Dispose();
            erpExpedientesSaldosCollectionGasto.QueryReset();
            erpExpedientesSaldosCollectionGasto.Query.Where(erpExpedientesSaldosCollectionGasto.Query.IdExpFk == idExpediente
                && erpExpedientesSaldosCollectionGasto.Query.TipoMov == 0).Load();

            bindingSourceExpGasto.ResetBindings(false);

        }

        /// <summary>
        /// Deletes only the focused gasto row after confirmation; the gastos are reloaded whether
        /// or not the user confirmed.
        /// </summary>
        private void btEliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Está seguro de eliminar el gasto seleccionado, este cambio no podrá ser cancelado?",
              "Eliminar Gasto",
              MessageBoxButtons.YesNo)
      == DialogResult.Yes)
            {
                ErpExpedientesSaldos mi_fi = (ErpExpedientesSaldos)VistaGastos.GetFocusedRow();
                mi_fi.MarkAsDeleted();
                erpExpedientesSaldosCollectionGasto.Save();
            }
            recargarConEdi();
        }

        /// <summary>
        /// Passes the focused gasto's Id, or -1 when it is null, so the dialog edits that row; the
        /// gastos are re-queried afterwards.
        /// </summary>
        private void btModificar_Click(object sender, EventArgs e)
        {
            ErpExpedientesSaldos mi_gasto = (ErpExpedientesSaldos)VistaGastos.GetFocusedRow();
            FrmNuevoGasto FrmNuevoGasto = new FrmNuevoGasto(idExpediente, mi_gasto.Id.GetValueOrDefault(-1));
            FrmNuevoGasto.ShowDialog();
            FrmNuevoGasto.Dispose();
            erpExpedientesSaldosCollectionGasto.QueryReset();
            erpExpedientesSaldosCollectionGasto.Query.Where(erpExpedientesSaldosCollectionGasto.Query.IdExpFk == idExpediente
                && erpExpedientesSaldosCollectionGasto.Query.TipoMov == 0).Load();

            bindingSourceExpGasto.ResetBindings(false);
        }

        /// <summary>
        /// Colours the Asginado cell. A linked supplier invoice shows green with its number, a
        /// gasto whose Tiporecurso is 1 shows "INTERNO" in green, and any other shows red. The
        /// empty catch blocks absorb null cells, because unboxing null to int throws, which leaves
        /// the -1 and 0 defaults.
        /// </summary>
        private void VistaGastos_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == Asginado)
            {
                int id_para_fac_pro = -1;
                try
                {
                    // id de la factura proveedor del registro gasto
                    id_para_fac_pro = (int)VistaGastos.GetRowCellValue(e.RowHandle, colIdFacPro);
                }
                catch
                {
                }

                if (id_para_fac_pro > 0)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                    e.DisplayText = FacturasProveedorCN.devuelve_nufac_desde_id(id_para_fac_pro);
                }
                else
                {
                    int id_tipo_regsitro = 0; 
                    try
                    {
                        id_tipo_regsitro = (int)VistaGastos.GetRowCellValue(e.RowHandle, colTiporecurso);
                    }
                    catch
                    {
                    }

                    if (id_tipo_regsitro == 1)
                    {
                        e.DisplayText = "INTERNO";
                        e.Appearance.BackColor = Color.LightGreen;
                        
                    }
                    else
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;
                    }

                }




            }
        }

        /// <summary>
        /// Opens the spreadsheet import for this expediente's Id, then reloads the ingreso rows and
        /// refreshes their grid.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            frmimportaexcell frm = new frmimportaexcell(erpExpedientesCollection1[0].Id.GetValueOrDefault());
            frm.ShowDialog();
            frm.Dispose();
            recarga_ingresos(erpExpedientesCollection1[0].Id.GetValueOrDefault());
            bindingSourceExpIngreso.ResetBindings(false);
        }

        /// <summary>
        /// Opens the linked supplier invoice only when IdFacPro is set and non-zero, first
        /// resolving the invoice id into series, year and number for that form.
        /// </summary>
        private void ControlGastos_DoubleClick(object sender, EventArgs e)
        {
            ErpExpedientesSaldos mi_ingreso = (ErpExpedientesSaldos)VistaGastos.GetFocusedRow();
            if (mi_ingreso.IdFacPro.HasValue)
                if (mi_ingreso.IdFacPro.GetValueOrDefault() != 0)
                {
                    string serie = "";
                    int ano = -1;
                    int num = -1;
                    FacturasProveedorCN.devuelve_serie_num_fac_desde_id(mi_ingreso.IdFacPro.GetValueOrDefault()
                                                        , out serie
                                                        , out ano
                                                        , out num);

                    frmNuevaFacturaProveedor mi_enc_pro = new frmNuevaFacturaProveedor(serie, ano, num);
                    mi_enc_pro.ShowDialog();
                    mi_enc_pro.Dispose();
                }

        }

        /// <summary>
        /// Opens the document manager keyed by the type "EXPEDIENTE" and this Id, with a title
        /// built from the description and the short date.
        /// </summary>
        private void btndocumental_Click(object sender, EventArgs e)
        {
            string obj = erpExpedientesCollection1[0].Descripcion;
            frmGestionDocumental frmGestionDocumental = new frmGestionDocumental("Documentos del Expediente :" + obj + " (" + erpExpedientesCollection1[0].Fecha.GetValueOrDefault().Date.ToShortDateString(), "EXPEDIENTE", erpExpedientesCollection1[0].Id.GetValueOrDefault());
            frmGestionDocumental.ShowDialog();
            frmGestionDocumental.Dispose();
        }

        /// <summary>
        /// Sales invoicing takes a list of expediente ids; only this one is passed.
        /// </summary>
        private void btnfacturarventas_Click(object sender, EventArgs e)
        {
            List<int> registro_a_facturar = new List<int>();
            registro_a_facturar.Add(erpExpedientesCollection1[0].Id.GetValueOrDefault());

            frmfacturaventas frm = new frmfacturaventas(registro_a_facturar);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// FacturaV is split as series-number/year: text before the first dash is the series, then
        /// the part after it is split at the slash into number and year. Those values locate the
        /// delivery note that is opened. Null or empty FacturaV does nothing.
        /// </summary>
        private void ControlIngresos_DoubleClick(object sender, EventArgs e)
        {
            ErpExpedientesSaldos mi_ingreso = (ErpExpedientesSaldos)VistaIngresos.GetFocusedRow();
            if (mi_ingreso.FacturaV != null)
                if (mi_ingreso.FacturaV != "")
                {
                    string[] guion = mi_ingreso.FacturaV.Split('-');
                    string[] dato2 = guion[1].Split('/');
                    string serie = guion[0];
                    int num = int.Parse(dato2[0]);
                    int ano = int.Parse(dato2[1]);
                    int id_alba = AlbaranClienteCN.Dev_Id_albaran(serie, num, ano.ToString());
                    frmDatosAlbaran mi_enc_alb = new frmDatosAlbaran(id_alba);
                    mi_enc_alb.ShowDialog();
                    mi_enc_alb.Dispose();
                }

        }

        /// <summary>
        /// Needs at least one selected ingreso, but deletes only the focused row after
        /// confirmation, then reloads the gasto grid.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (VistaIngresos.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún ingreso seleccionado");
                return;
            }

            if (MessageBox.Show("¿Está seguro de eliminar el ingreso seleccionado, este cambio no podrá ser cancelado?",
               "Eliminar Ingreso",
               MessageBoxButtons.YesNo)
       == DialogResult.Yes)
            {
                ErpExpedientesSaldos mi_fi = (ErpExpedientesSaldos)VistaIngresos.GetFocusedRow();
                mi_fi.MarkAsDeleted();
                erpExpedientesSaldosCollectionIngreso.Save();
            }
            recargarConEdi();
        }

        /// <summary>
        /// Builds commission gasto rows from the selected ingresos. All platform IPs and platform
        /// ids are loaded into two parallel lists, so index i in listaip belongs to
        /// listaidplata[i]. Lista_Plat gets two zeroed slots per platform, one for each intracom
        /// flag. Validation aborts before any write, the user picks a resource, the selected rows
        /// are totalled and flagged, and one gasto is added for each slot with a non-zero total.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            if (VistaIngresos.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún ingreso seleccionado");
                return;
            }
            else
            {

                string comision_gen = "";
                int[] selectedrows = VistaIngresos.GetSelectedRows();
                List<int> todosId = new List<int>();

                List<string> listaip = new List<string>();
                List<decimal> listaporc_comi = new List<decimal>();
                List<int> listaidplata = new List<int>();

                ErpExpedientesIpsPlataformasCollection mi_plata_ip = new ErpExpedientesIpsPlataformasCollection();
                mi_plata_ip.LoadAll();

                foreach (ErpExpedientesIpsPlataformas reg_ip_plaz in mi_plata_ip)
                {
                    listaip.Add(reg_ip_plaz.DirIp);
                    listaidplata.Add(reg_ip_plaz.IdPlataformaFk.GetValueOrDefault());
                }

                Lista_Plat.Clear();

                ErpExpedientesPlataformasCollection mi_plata = new ErpExpedientesPlataformasCollection();
                mi_plata.LoadAll();
                foreach (ErpExpedientesPlataformas regis in mi_plata)
                {
                    // importante , ponfo ambos rtegistos por sí las plataformas vance tener intracom o no tenerla

                    Lista_Plat.Add(new plataformas
                    {
                        Id = regis.Id.GetValueOrDefault(),
                        nombre = regis.Nombre,
                        imp_comisión = 0,
                        cantidad = 0,
                        porcent_iva_comision = regis.IvaComision.GetValueOrDefault(),
                        intracom = false
                    });

                    Lista_Plat.Add(new plataformas
                    {
                        Id = regis.Id.GetValueOrDefault(),
                        nombre = regis.Nombre,
                        imp_comisión = 0,
                        cantidad = 0,
                        porcent_iva_comision = regis.IvaComision.GetValueOrDefault(),
                        intracom = true
                    });



                }


                // Any row whose commission column reads "seleccionado" (case-insensitive) or whose
                // IP is not an exact entry in listaip stops the whole run with a message, before
                // anything is saved.
                for (int i = 0; i < selectedrows.Length; i++)
                {
                    comision_gen = VistaIngresos.GetRowCellDisplayText(selectedrows[i], colComisionGastoGen);
                    string mi_ip = VistaIngresos.GetRowCellDisplayText(selectedrows[i], colIpPlataforma);

                    if (comision_gen != "")
                    {
                        if (comision_gen.ToLower() == "seleccionado")
                        {
                            MessageBox.Show("Entre los ingresos seleccionados hay alguno/s que ya ha sido generado su apunte de comisión, debe desmarcarlo");
                            return;
                        }

                    }

                    if (listaip.IndexOf(mi_ip) == -1)  // no existe la ip
                    {
                        MessageBox.Show("La dirección Ip : " + mi_ip + " no está asociada a ninguna plataforma , revise el excell");
                        return;
                    }
                    todosId.Add(int.Parse(VistaIngresos.GetRowCellDisplayText(selectedrows[i], colId)));
                }

                frmselectrecurso mi_recur = new frmselectrecurso();
                mi_recur.ShowDialog();
                mi_recur.Dispose();
                int id_recurs = -1;
                string nombre_recurso_selecc = "";
                // Only a DialogResult of Yes continues; any other result cancels before rows are
                // loaded or flagged.
                if (mi_recur.DialogResult == DialogResult.Yes)
                {
                    id_recurs = mi_recur.id_rec_dev;
                    nombre_recurso_selecc = mi_recur.nom_rec;
                }
                else
                {
                    MessageBox.Show("No ha seleccionado un recurso, proceso cancelado");
                    return;
                }

                ErpExpedientesSaldosCollection dt = new ErpExpedientesSaldosCollection();
                // Rows are re-read by Id from the database rather than taken from the grid, and
                // all changes go out in a single Save.
                dt.Query.Where(dt.Query.Id.In(todosId.ToArray()));
                if (dt.Query.Load())
                {
                    foreach (ErpExpedientesSaldos fila in dt)
                    {

                        // calculamos la comisión en función si ha selccionado plataforma o no

                        if (fila.IdPlataforma.HasValue) // si tiene una plataforma debe sumar a la comisión de esta ...
                        {
                            int busca_comi = busca(fila.IdPlataforma.GetValueOrDefault(), fila.Intracomunitari.GetValueOrDefault());
                            if (busca_comi != -1)
                            {
                                plataformas miplat_ = Lista_Plat[busca_comi];
                                // Example: bruto 120 and Importe 100 add 20 to the slot's
                                // commission.
                                miplat_.imp_comisión += fila.ImporteBruto.GetValueOrDefault() - fila.Importe.GetValueOrDefault();
                                miplat_.cantidad += fila.Cantidad.GetValueOrDefault();
                                Lista_Plat[busca_comi] = miplat_;
                            }
                        }
                        else if (fila.IdPlataforma.GetValueOrDefault() == 0
                            || fila.IdPlataforma.GetValueOrDefault() == -1) //no es ninguna plataforma, se debe comparar el inicio de la IP de los ingresos con los de las plataformas ...
                        {
                            int qplatataha = listaip.IndexOf(fila.IpPlataforma);

                            // existe la ip , la ip es pra ser comparada con la selecionada del ingreo

                            if (qplatataha != -1)
                            {
                                int esplataf_sel = listaidplata[qplatataha];
                                int busca_comi = busca(esplataf_sel, fila.Intracomunitari.GetValueOrDefault());
                                if (busca_comi != -1)
                                {
                                    plataformas miplat_ = Lista_Plat[busca_comi];
                                    miplat_.imp_comisión += fila.ImporteBruto.GetValueOrDefault() - fila.Importe.GetValueOrDefault();
                                    miplat_.cantidad += fila.Cantidad.GetValueOrDefault();
                                    Lista_Plat[busca_comi] = miplat_;
                                }

                            }

                        }


                        // Marks the row so a later run rejects it until simpleButton4 clears the
                        // mark.
                        fila.ComisionGastoGen = true;
                    }
                    dt.Save();
                }



                // Each non-empty slot becomes one gasto row for this expediente and the chosen
                // resource, saved immediately.
                for (int i = 0; i < Lista_Plat.Count; i++)
                {
                    if (Lista_Plat[i].imp_comisión != 0)
                    {
                        ErpExpedientesSaldos fila = erpExpedientesSaldosCollectionGasto.AddNew();
                        fila.IdExpFk = idExpediente;
                        fila.IdRecursoFk = id_recurs;
                        fila.Descripcion = nombre_recurso_selecc + " " + Lista_Plat[i].nombre;
                        fila.TipoMov = 0;
                        fila.Cantidad = Lista_Plat[i].cantidad;
                        fila.Importe = Lista_Plat[i].imp_comisión;

                        if (Lista_Plat[i].porcent_iva_comision != 0)
                        {
                            // Example: commission 50 at 21 adds 10.50, giving Importe 60.50; with
                            // Cantidad 10, Precio becomes 6.05.
                            decimal cal = fila.Importe.GetValueOrDefault() * Lista_Plat[i].porcent_iva_comision / 100;
                            fila.Importe += Math.Round(cal, 2, MidpointRounding.AwayFromZero);
                        }

                        fila.Precio = fila.Importe.GetValueOrDefault() / fila.Cantidad.GetValueOrDefault();
                        fila.Tiporecurso = 0;
                        fila.IdPlataforma = Lista_Plat[i].Id;
                        fila.Intracomunitari = Lista_Plat[i].intracom;
                        erpExpedientesSaldosCollectionGasto.Save();
                    }

                }
                // Reloads the ingresos so the new commission marks are shown.
                recarga_ingresos(idExpediente);

            }

        }
        /// <summary>
        /// Selects every ingreso row so the multi-row actions can run on the whole grid.
        /// </summary>
        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaIngresos.SelectAll();
        }

        /// <summary>
        /// Linear search for the first slot with the given platform Id and intracom flag; it
        /// returns -1 when no slot matches.
        /// </summary>
        private int busca(int id, bool intracom)
        {
            int pos = -1;
            for (int i = 0; i < Lista_Plat.Count; i++)
            {
                if (Lista_Plat[i].Id == id && Lista_Plat[i].intracom == intracom)
                {
                    pos = i;
                    break;
                }
            }
            return pos;
        }
        /// <summary>
        /// Clears ComisionGastoGen on every selected ingreso row after confirmation and saves.
        /// Commission gasto rows created earlier are left unchanged.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // quitar comisión
            if (VistaIngresos.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún ingreso seleccionado");
                return;
            }
            else
            {
                if (MessageBox.Show("¿Está seguro de quitar la marca de comisionado?",
                  "Quitar comisión",
                  MessageBoxButtons.YesNo)
          == DialogResult.Yes)
                {
                    int[] selectedrows = VistaIngresos.GetSelectedRows();
                    List<int> todosId = new List<int>();


                    for (int i = 0; i < selectedrows.Length; i++)
                    {
                        ErpExpedientesSaldos regis = (ErpExpedientesSaldos)VistaIngresos.GetRow(selectedrows[i]);
                        regis.ComisionGastoGen = false;
                    }

                    erpExpedientesSaldosCollectionIngreso.Save();
                    bindingSourceExpIngreso.ResetBindings(false);
                }


            }

        }

        /// <summary>
        /// Collects the Ids of the selected gasto rows for a new supplier invoice. Any row already
        /// linked (IdFacPro &gt; 0) stops the process with a message, and the gastos are reloaded
        /// after the invoice form closes.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // generar facura recibida
            if (VistaGastos.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún ingreso seleccionado");
                return;
            }
            else
            {
                int[] selectedrows = VistaGastos.GetSelectedRows();
                List<int> todosId = new List<int>();


                for (int i = 0; i < selectedrows.Length; i++)
                {
                    int id_fac_pro = -1;
                    try
                    {
                        // id de la factura proveedor del registro gasto
                        id_fac_pro = (int)VistaGastos.GetRowCellValue(selectedrows[i], colIdFacPro);
                    }
                    catch
                    {
                    }

                    if (id_fac_pro > 0)
                    {
                        MessageBox.Show("Entre los registros seleccionados hay alguno/s que ya ha sido asignado a una factura, debe desmarcarlo");
                        return;
                    }


                    todosId.Add(int.Parse(VistaGastos.GetRowCellDisplayText(selectedrows[i], colId)));
                }

                frmNuevaFacturaProveedor frm = new frmNuevaFacturaProveedor();
                frm.lista_recustos = todosId;
                frm.ShowDialog();
                frm.Dispose();
                recargarConEdi();
            }
        }

        /// <summary>
        /// The second argument of -1 opens the ingreso dialog for a new row; the ingresos are
        /// reloaded afterwards.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e)
        {
            // añadir un ingreso
            frmnuevoingreso frm = new frmnuevoingreso(idExpediente, -1);
            frm.ShowDialog();
            frm.Dispose();
            recarga_ingresos(erpExpedientesCollection1[0].Id.GetValueOrDefault());
            bindingSourceExpIngreso.ResetBindings(false);
        }

        /// <summary>
        /// Shows the focused ingreso's values in the edit dialog. On OK only EsReav is copied back
        /// and saved, so the other edited values are not stored.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            if (VistaIngresos.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ningún ingreso seleccionado");
            }
            else
            {
                ErpExpedientesSaldos mi_fi = (ErpExpedientesSaldos)VistaIngresos.GetFocusedRow();
                
                frmmodificaingreso frm__ =new frmmodificaingreso(mi_fi.Descripcion, mi_fi.Importe.GetValueOrDefault(), mi_fi.Cantidad.GetValueOrDefault(),mi_fi.EsReav.GetValueOrDefault());
                frm__.ShowDialog();
                frm__.Dispose();
                if (frm__.DialogResult == DialogResult.OK)
                {
                    // el esReav ...
                    mi_fi.EsReav = frm__.es_reav;
                    erpExpedientesSaldosCollectionIngreso.Save();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, binds the header editors to fields of bindingSourceExp, points each
        /// grid at its own binding source and wires every handler above. It must run before any
        /// collection is queried.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNuevoExpediente));
            this.edtcodproducto = new DevExpress.XtraEditors.ButtonEdit();
            this.bindingSourceExp = new System.Windows.Forms.BindingSource(this.components);
            this.erpExpedientesCollection1 = new BusinessObjects.ErpExpedientesCollection();
            this.tNombreProducto = new System.Windows.Forms.TextBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tdidexp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timeEditHora = new DevExpress.XtraEditors.TimeEdit();
            this.chkRealizado = new System.Windows.Forms.CheckBox();
            this.chkFinalizado = new System.Windows.Forms.CheckBox();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btndocumental = new System.Windows.Forms.ToolStripButton();
            this.ControlGastos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceExpGasto = new System.Windows.Forms.BindingSource(this.components);
            this.erpExpedientesSaldosCollectionGasto = new BusinessObjects.ErpExpedientesSaldosCollection();
            this.VistaGastos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdExpFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdRecursoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Asginado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFacPro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTiporecurso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSourceExpIngreso = new System.Windows.Forms.BindingSource(this.components);
            this.erpExpedientesSaldosCollectionIngreso = new BusinessObjects.ErpExpedientesSaldosCollection();
            this.ControlIngresos = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VistaIngresos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdExpFk1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdRecursoFk1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMov1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComisionGastoGen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteBruto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIpPlataforma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btAñadir = new DevExpress.XtraEditors.SimpleButton();
            this.btEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.lcGastos = new DevExpress.XtraEditors.LabelControl();
            this.lcIngresos = new DevExpress.XtraEditors.LabelControl();
            this.btModificar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnfacturarventas = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.tedtCantidad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodproducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdidexp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHora.Properties)).BeginInit();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExpGasto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExpIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlIngresos)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VistaIngresos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCantidad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.simpleButton7);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.tedtCantidad);
            this.gradientPanel1.Controls.Add(this.simpleButton6);
            this.gradientPanel1.Controls.Add(this.simpleButton5);
            this.gradientPanel1.Controls.Add(this.simpleButton4);
            this.gradientPanel1.Controls.Add(this.simpleButton3);
            this.gradientPanel1.Controls.Add(this.simpleButton2);
            this.gradientPanel1.Controls.Add(this.btnfacturarventas);
            this.gradientPanel1.Controls.Add(this.simpleButton1);
            this.gradientPanel1.Controls.Add(this.btModificar);
            this.gradientPanel1.Controls.Add(this.lcIngresos);
            this.gradientPanel1.Controls.Add(this.lcGastos);
            this.gradientPanel1.Controls.Add(this.btEliminar);
            this.gradientPanel1.Controls.Add(this.btAñadir);
            this.gradientPanel1.Controls.Add(this.ControlIngresos);
            this.gradientPanel1.Controls.Add(this.ControlGastos);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.chkFinalizado);
            this.gradientPanel1.Controls.Add(this.chkRealizado);
            this.gradientPanel1.Controls.Add(this.timeEditHora);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.edtcodproducto);
            this.gradientPanel1.Controls.Add(this.tNombreProducto);
            this.gradientPanel1.Controls.Add(this.labelControl12);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.labelControl7);
            this.gradientPanel1.Controls.Add(this.labelControl9);
            this.gradientPanel1.Controls.Add(this.tdidexp);
            this.gradientPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.gradientPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gradientPanel1.Size = new System.Drawing.Size(1394, 646);
            this.gradientPanel1.Controls.SetChildIndex(this.tdidexp, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tNombreProducto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcodproducto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.timeEditHora, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkRealizado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkFinalizado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlGastos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlIngresos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btAñadir, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btEliminar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lcGastos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lcIngresos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btModificar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnfacturarventas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tedtCantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitulo.Size = new System.Drawing.Size(1394, 33);
            this.lblTitulo.Text = "Control Expediente";
            // 
            // pannel3
            // 
            this.pannel3.Margin = new System.Windows.Forms.Padding(2);
            this.pannel3.Size = new System.Drawing.Size(1394, 646);
            // 
            // edtcodproducto
            // 
            this.edtcodproducto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceExp, "CodProducto", true));
            this.edtcodproducto.Location = new System.Drawing.Point(170, 54);
            this.edtcodproducto.Name = "edtcodproducto";
            this.edtcodproducto.Properties.AccessibleName = "edtcodproducto";
            this.edtcodproducto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodproducto.Size = new System.Drawing.Size(61, 20);
            this.edtcodproducto.TabIndex = 1;
            this.edtcodproducto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodproducto_ButtonClick);
            this.edtcodproducto.Validated += new System.EventHandler(this.edtcodproducto_Validated);
            // 
            // bindingSourceExp
            // 
            this.bindingSourceExp.DataSource = this.erpExpedientesCollection1;
            // 
            // erpExpedientesCollection1
            // 
            this.erpExpedientesCollection1.AllowDelete = true;
            this.erpExpedientesCollection1.AllowEdit = true;
            this.erpExpedientesCollection1.AllowNew = true;
            this.erpExpedientesCollection1.EnableHierarchicalBinding = true;
            this.erpExpedientesCollection1.Filter = "";
            this.erpExpedientesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpExpedientesCollection1.Sort = "";
            // 
            // tNombreProducto
            // 
            this.tNombreProducto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceExp, "Descripcion", true));
            this.tNombreProducto.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.tNombreProducto.Location = new System.Drawing.Point(236, 54);
            this.tNombreProducto.Name = "tNombreProducto";
            this.tNombreProducto.Size = new System.Drawing.Size(167, 21);
            this.tNombreProducto.TabIndex = 80;
            this.tNombreProducto.TabStop = false;
            this.tNombreProducto.Tag = "I";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(422, 55);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 13);
            this.labelControl12.TabIndex = 79;
            this.labelControl12.Text = "Fecha del expediente :";
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExp, "Fecha", true));
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(529, 54);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Size = new System.Drawing.Size(83, 20);
            this.edtfecha.TabIndex = 2;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 55);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 13);
            this.labelControl7.TabIndex = 77;
            this.labelControl7.Text = "Id Exp:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(103, 55);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(69, 13);
            this.labelControl9.TabIndex = 76;
            this.labelControl9.Text = "Cod Producto:";
            // 
            // tdidexp
            // 
            this.tdidexp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceExp, "Id", true));
            this.tdidexp.Enabled = false;
            this.tdidexp.Location = new System.Drawing.Point(46, 54);
            this.tdidexp.Name = "tdidexp";
            this.tdidexp.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.tdidexp.Properties.Appearance.Options.UseBackColor = true;
            this.tdidexp.Size = new System.Drawing.Size(51, 20);
            this.tdidexp.TabIndex = 75;
            this.tdidexp.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(629, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 13);
            this.labelControl1.TabIndex = 83;
            this.labelControl1.Text = "Hora del expediente:";
            // 
            // timeEditHora
            // 
            this.timeEditHora.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceExp, "Hora", true));
            this.timeEditHora.EditValue = new System.DateTime(2021, 11, 16, 0, 0, 0, 0);
            this.timeEditHora.Location = new System.Drawing.Point(735, 54);
            this.timeEditHora.Margin = new System.Windows.Forms.Padding(2);
            this.timeEditHora.Name = "timeEditHora";
            this.timeEditHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditHora.Size = new System.Drawing.Size(75, 20);
            this.timeEditHora.TabIndex = 3;
            // 
            // chkRealizado
            // 
            this.chkRealizado.AutoSize = true;
            this.chkRealizado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceExp, "Realizado", true));
            this.chkRealizado.Location = new System.Drawing.Point(828, 54);
            this.chkRealizado.Margin = new System.Windows.Forms.Padding(2);
            this.chkRealizado.Name = "chkRealizado";
            this.chkRealizado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkRealizado.Size = new System.Drawing.Size(76, 17);
            this.chkRealizado.TabIndex = 4;
            this.chkRealizado.Text = ":Realizado";
            this.chkRealizado.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkRealizado.UseVisualStyleBackColor = true;
            // 
            // chkFinalizado
            // 
            this.chkFinalizado.AutoSize = true;
            this.chkFinalizado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceExp, "Finalizado", true));
            this.chkFinalizado.Location = new System.Drawing.Point(920, 54);
            this.chkFinalizado.Margin = new System.Windows.Forms.Padding(2);
            this.chkFinalizado.Name = "chkFinalizado";
            this.chkFinalizado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFinalizado.Size = new System.Drawing.Size(77, 17);
            this.chkFinalizado.TabIndex = 5;
            this.chkFinalizado.Text = ":Finalizado";
            this.chkFinalizado.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkFinalizado.UseVisualStyleBackColor = true;
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.bSalir,
            this.btndocumental});
            this.botonera.Location = new System.Drawing.Point(0, 607);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(1394, 39);
            this.botonera.TabIndex = 87;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(73, 36);
            this.btnguarda.Text = "Guardar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = galriVik.Properties.Resources.process_stop;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(77, 36);
            this.bSalir.Text = "Cancelar";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btndocumental
            // 
            this.btndocumental.Image = Resource32.document_open;
            this.btndocumental.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndocumental.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndocumental.Name = "btndocumental";
            this.btndocumental.Size = new System.Drawing.Size(151, 36);
            this.btndocumental.Text = "Gestión Documental";
            this.btndocumental.Click += new System.EventHandler(this.btndocumental_Click);
            // 
            // ControlGastos
            // 
            this.ControlGastos.DataSource = this.bindingSourceExpGasto;
            this.ControlGastos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.ControlGastos.Location = new System.Drawing.Point(9, 102);
            this.ControlGastos.MainView = this.VistaGastos;
            this.ControlGastos.Margin = new System.Windows.Forms.Padding(2);
            this.ControlGastos.Name = "ControlGastos";
            this.ControlGastos.Size = new System.Drawing.Size(552, 469);
            this.ControlGastos.TabIndex = 88;
            this.ControlGastos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaGastos});
            this.ControlGastos.DoubleClick += new System.EventHandler(this.ControlGastos_DoubleClick);
            // 
            // bindingSourceExpGasto
            // 
            this.bindingSourceExpGasto.DataSource = this.erpExpedientesSaldosCollectionGasto;
            // 
            // erpExpedientesSaldosCollectionGasto
            // 
            this.erpExpedientesSaldosCollectionGasto.AllowDelete = true;
            this.erpExpedientesSaldosCollectionGasto.AllowEdit = true;
            this.erpExpedientesSaldosCollectionGasto.AllowNew = true;
            this.erpExpedientesSaldosCollectionGasto.EnableHierarchicalBinding = true;
            this.erpExpedientesSaldosCollectionGasto.Filter = "";
            this.erpExpedientesSaldosCollectionGasto.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpExpedientesSaldosCollectionGasto.Sort = "";
            // 
            // VistaGastos
            // 
            this.VistaGastos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdExpFk,
            this.colIdRecursoFk,
            this.colTipoMov,
            this.colDescripcion,
            this.colPrecio,
            this.colCantidad,
            this.colImporte,
            this.Asginado,
            this.colIdFacPro,
            this.colTiporecurso});
            this.VistaGastos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.VistaGastos.GridControl = this.ControlGastos;
            this.VistaGastos.Name = "VistaGastos";
            this.VistaGastos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaGastos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaGastos.OptionsBehavior.Editable = false;
            this.VistaGastos.OptionsBehavior.ReadOnly = true;
            this.VistaGastos.OptionsSelection.MultiSelect = true;
            this.VistaGastos.OptionsView.ShowAutoFilterRow = true;
            this.VistaGastos.OptionsView.ShowFooter = true;
            this.VistaGastos.OptionsView.ShowGroupPanel = false;
            this.VistaGastos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaGastos_CustomDrawCell);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 63;
            // 
            // colIdExpFk
            // 
            this.colIdExpFk.FieldName = "IdExpFk";
            this.colIdExpFk.Name = "colIdExpFk";
            this.colIdExpFk.Width = 70;
            // 
            // colIdRecursoFk
            // 
            this.colIdRecursoFk.Caption = "Recurso";
            this.colIdRecursoFk.FieldName = "IdRecursoFk";
            this.colIdRecursoFk.Name = "colIdRecursoFk";
            this.colIdRecursoFk.Visible = true;
            this.colIdRecursoFk.VisibleIndex = 0;
            this.colIdRecursoFk.Width = 86;
            // 
            // colTipoMov
            // 
            this.colTipoMov.FieldName = "TipoMov";
            this.colTipoMov.Name = "colTipoMov";
            this.colTipoMov.Width = 74;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 281;
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 2;
            this.colPrecio.Width = 118;
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 3;
            this.colCantidad.Width = 118;
            // 
            // colImporte
            // 
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 4;
            this.colImporte.Width = 213;
            // 
            // Asginado
            // 
            this.Asginado.Caption = "Asig./Pagado";
            this.Asginado.FieldName = "Asginado";
            this.Asginado.Name = "Asginado";
            this.Asginado.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.Asginado.Visible = true;
            this.Asginado.VisibleIndex = 5;
            // 
            // colIdFacPro
            // 
            this.colIdFacPro.FieldName = "IdFacPro";
            this.colIdFacPro.Name = "colIdFacPro";
            // 
            // colTiporecurso
            // 
            this.colTiporecurso.FieldName = "Tiporecurso";
            this.colTiporecurso.Name = "colTiporecurso";
            // 
            // bindingSourceExpIngreso
            // 
            this.bindingSourceExpIngreso.DataSource = this.erpExpedientesSaldosCollectionIngreso;
            // 
            // erpExpedientesSaldosCollectionIngreso
            // 
            this.erpExpedientesSaldosCollectionIngreso.AllowDelete = true;
            this.erpExpedientesSaldosCollectionIngreso.AllowEdit = true;
            this.erpExpedientesSaldosCollectionIngreso.AllowNew = true;
            this.erpExpedientesSaldosCollectionIngreso.EnableHierarchicalBinding = true;
            this.erpExpedientesSaldosCollectionIngreso.Filter = "";
            this.erpExpedientesSaldosCollectionIngreso.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpExpedientesSaldosCollectionIngreso.Sort = "";
            // 
            // ControlIngresos
            // 
            this.ControlIngresos.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlIngresos.DataSource = this.bindingSourceExpIngreso;
            this.ControlIngresos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.ControlIngresos.Location = new System.Drawing.Point(583, 102);
            this.ControlIngresos.MainView = this.VistaIngresos;
            this.ControlIngresos.Margin = new System.Windows.Forms.Padding(2);
            this.ControlIngresos.Name = "ControlIngresos";
            this.ControlIngresos.Size = new System.Drawing.Size(800, 469);
            this.ControlIngresos.TabIndex = 89;
            this.ControlIngresos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaIngresos});
            this.ControlIngresos.DoubleClick += new System.EventHandler(this.ControlIngresos_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(171, 26);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // VistaIngresos
            // 
            this.VistaIngresos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colIdExpFk1,
            this.colIdRecursoFk1,
            this.colTipoMov1,
            this.colDescripcion1,
            this.colImporte1,
            this.colPrecio1,
            this.colVendedor,
            this.colCantidad1,
            this.colFacturaV,
            this.colComisionGastoGen,
            this.colImporteBruto,
            this.colIpPlataforma});
            this.VistaIngresos.GridControl = this.ControlIngresos;
            this.VistaIngresos.Name = "VistaIngresos";
            this.VistaIngresos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaIngresos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaIngresos.OptionsBehavior.Editable = false;
            this.VistaIngresos.OptionsBehavior.ReadOnly = true;
            this.VistaIngresos.OptionsSelection.MultiSelect = true;
            this.VistaIngresos.OptionsView.ShowAutoFilterRow = true;
            this.VistaIngresos.OptionsView.ShowFooter = true;
            this.VistaIngresos.OptionsView.ShowGroupPanel = false;
            this.VistaIngresos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colImporteBruto, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Width = 63;
            // 
            // colIdExpFk1
            // 
            this.colIdExpFk1.FieldName = "IdExpFk";
            this.colIdExpFk1.Name = "colIdExpFk1";
            // 
            // colIdRecursoFk1
            // 
            this.colIdRecursoFk1.FieldName = "IdRecursoFk";
            this.colIdRecursoFk1.Name = "colIdRecursoFk1";
            this.colIdRecursoFk1.Width = 74;
            // 
            // colTipoMov1
            // 
            this.colTipoMov1.FieldName = "TipoMov";
            this.colTipoMov1.Name = "colTipoMov1";
            this.colTipoMov1.Width = 74;
            // 
            // colDescripcion1
            // 
            this.colDescripcion1.FieldName = "Descripcion";
            this.colDescripcion1.Name = "colDescripcion1";
            this.colDescripcion1.Visible = true;
            this.colDescripcion1.VisibleIndex = 0;
            this.colDescripcion1.Width = 211;
            // 
            // colImporte1
            // 
            this.colImporte1.FieldName = "Importe";
            this.colImporte1.Name = "colImporte1";
            this.colImporte1.Visible = true;
            this.colImporte1.VisibleIndex = 5;
            this.colImporte1.Width = 132;
            // 
            // colPrecio1
            // 
            this.colPrecio1.FieldName = "Precio";
            this.colPrecio1.Name = "colPrecio1";
            this.colPrecio1.Visible = true;
            this.colPrecio1.VisibleIndex = 2;
            this.colPrecio1.Width = 137;
            // 
            // colVendedor
            // 
            this.colVendedor.Caption = "Agente";
            this.colVendedor.FieldName = "Vendedor";
            this.colVendedor.Name = "colVendedor";
            this.colVendedor.Visible = true;
            this.colVendedor.VisibleIndex = 1;
            this.colVendedor.Width = 183;
            // 
            // colCantidad1
            // 
            this.colCantidad1.FieldName = "Cantidad";
            this.colCantidad1.Name = "colCantidad1";
            this.colCantidad1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colCantidad1.Visible = true;
            this.colCantidad1.VisibleIndex = 3;
            this.colCantidad1.Width = 70;
            // 
            // colFacturaV
            // 
            this.colFacturaV.Caption = "Albarán";
            this.colFacturaV.FieldName = "FacturaV";
            this.colFacturaV.Name = "colFacturaV";
            this.colFacturaV.Visible = true;
            this.colFacturaV.VisibleIndex = 6;
            this.colFacturaV.Width = 65;
            // 
            // colComisionGastoGen
            // 
            this.colComisionGastoGen.Caption = "Gasto Gen.";
            this.colComisionGastoGen.FieldName = "ComisionGastoGen";
            this.colComisionGastoGen.Name = "colComisionGastoGen";
            this.colComisionGastoGen.Visible = true;
            this.colComisionGastoGen.VisibleIndex = 7;
            this.colComisionGastoGen.Width = 74;
            // 
            // colImporteBruto
            // 
            this.colImporteBruto.Caption = "Imp. Bruto";
            this.colImporteBruto.FieldName = "ImporteBruto";
            this.colImporteBruto.Name = "colImporteBruto";
            this.colImporteBruto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colImporteBruto.Visible = true;
            this.colImporteBruto.VisibleIndex = 4;
            this.colImporteBruto.Width = 139;
            // 
            // colIpPlataforma
            // 
            this.colIpPlataforma.FieldName = "IpPlataforma";
            this.colIpPlataforma.Name = "colIpPlataforma";
            this.colIpPlataforma.Visible = true;
            this.colIpPlataforma.VisibleIndex = 8;
            this.colIpPlataforma.Width = 92;
            // 
            // btAñadir
            // 
            this.btAñadir.Location = new System.Drawing.Point(11, 575);
            this.btAñadir.Margin = new System.Windows.Forms.Padding(2);
            this.btAñadir.Name = "btAñadir";
            this.btAñadir.Size = new System.Drawing.Size(105, 21);
            this.btAñadir.TabIndex = 90;
            this.btAñadir.Text = "Añadir Gasto";
            this.btAñadir.Click += new System.EventHandler(this.btAñadir_Click);
            // 
            // btEliminar
            // 
            this.btEliminar.Location = new System.Drawing.Point(247, 575);
            this.btEliminar.Margin = new System.Windows.Forms.Padding(2);
            this.btEliminar.Name = "btEliminar";
            this.btEliminar.Size = new System.Drawing.Size(105, 21);
            this.btEliminar.TabIndex = 91;
            this.btEliminar.Text = "Eliminar Gasto";
            this.btEliminar.Click += new System.EventHandler(this.btEliminar_Click);
            // 
            // lcGastos
            // 
            this.lcGastos.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lcGastos.Location = new System.Drawing.Point(10, 86);
            this.lcGastos.Margin = new System.Windows.Forms.Padding(2);
            this.lcGastos.Name = "lcGastos";
            this.lcGastos.Size = new System.Drawing.Size(36, 12);
            this.lcGastos.TabIndex = 92;
            this.lcGastos.Text = "Gastos:";
            // 
            // lcIngresos
            // 
            this.lcIngresos.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lcIngresos.Location = new System.Drawing.Point(600, 86);
            this.lcIngresos.Margin = new System.Windows.Forms.Padding(2);
            this.lcIngresos.Name = "lcIngresos";
            this.lcIngresos.Size = new System.Drawing.Size(47, 12);
            this.lcIngresos.TabIndex = 93;
            this.lcIngresos.Text = "Ingresos:";
            // 
            // btModificar
            // 
            this.btModificar.Location = new System.Drawing.Point(126, 575);
            this.btModificar.Margin = new System.Windows.Forms.Padding(2);
            this.btModificar.Name = "btModificar";
            this.btModificar.Size = new System.Drawing.Size(105, 21);
            this.btModificar.TabIndex = 94;
            this.btModificar.Text = "Modificar Gasto";
            this.btModificar.Click += new System.EventHandler(this.btModificar_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(920, 575);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(105, 21);
            this.simpleButton1.TabIndex = 95;
            this.simpleButton1.Text = "Importar Ingresos";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnfacturarventas
            // 
            this.btnfacturarventas.Location = new System.Drawing.Point(1036, 575);
            this.btnfacturarventas.Margin = new System.Windows.Forms.Padding(2);
            this.btnfacturarventas.Name = "btnfacturarventas";
            this.btnfacturarventas.Size = new System.Drawing.Size(105, 21);
            this.btnfacturarventas.TabIndex = 96;
            this.btnfacturarventas.Text = "Facturar Ventas";
            this.btnfacturarventas.Click += new System.EventHandler(this.btnfacturarventas_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(766, 575);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(93, 21);
            this.simpleButton2.TabIndex = 97;
            this.simpleButton2.Text = "Eliminar Ingreso";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(1145, 575);
            this.simpleButton3.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(117, 21);
            this.simpleButton3.TabIndex = 98;
            this.simpleButton3.Text = "Gen. Gasto Comisión";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(1266, 575);
            this.simpleButton4.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(117, 21);
            this.simpleButton4.TabIndex = 99;
            this.simpleButton4.Text = "Quitar marca Comisión";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(456, 575);
            this.simpleButton5.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(105, 21);
            this.simpleButton5.TabIndex = 100;
            this.simpleButton5.Text = "Gen. Fac. Recibida";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(583, 575);
            this.simpleButton6.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(82, 21);
            this.simpleButton6.TabIndex = 101;
            this.simpleButton6.Text = "Añadir Ingreso";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // tedtCantidad
            // 
            this.tedtCantidad.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceExp, "Cantidad", true));
            this.tedtCantidad.EditValue = "";
            this.tedtCantidad.Enabled = false;
            this.tedtCantidad.Location = new System.Drawing.Point(1076, 52);
            this.tedtCantidad.Name = "tedtCantidad";
            this.tedtCantidad.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.tedtCantidad.Properties.Appearance.Options.UseBackColor = true;
            this.tedtCantidad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tedtCantidad.Size = new System.Drawing.Size(51, 20);
            this.tedtCantidad.TabIndex = 102;
            this.tedtCantidad.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(1013, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 103;
            this.labelControl2.Text = "Asistentes :";
            // 
            // simpleButton7
            // 
            this.simpleButton7.Location = new System.Drawing.Point(669, 575);
            this.simpleButton7.Margin = new System.Windows.Forms.Padding(2);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(93, 21);
            this.simpleButton7.TabIndex = 104;
            this.simpleButton7.Text = "Modif. Ingreso";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // FrmNuevoExpediente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1394, 646);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmNuevoExpediente";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "Control Expediente";
            this.Titulo = "Control Expediente";
            this.Load += new System.EventHandler(this.FrmNuevoExpediente_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmNuevoExpediente_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtcodproducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdidexp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHora.Properties)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExpGasto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceExpIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlIngresos)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VistaIngresos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tedtCantidad.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
