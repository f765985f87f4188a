/*
 * Code-behind for the budget (presupuesto) header form: it loads one budget row into its own
 * dataset, decides whether the form is editable, shows how much has been paid on account, and
 * drives adding lines, reloading the line tree and saving. The constructor imports the row. For an
 * existing budget it loads the lines into the tree and the typed dataset, builds the VAT breakdown
 * and locks controls when the budget's state or the accounting period requires it.
 * presupuestoDS.ERP_PRESUPUESTO[0] is the current budget for every method here, and
 * _bCambioPresupuesto is the shared dirty flag: the ColumnChanged handler sets it, and saves and
 * reloads clear it.
 */
#region using
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TiendaDatos;
using DevExpress.XtraGrid.Views.Grid;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using galriVik.Clientes;
using System.Data.Odbc;
using Infragistics.Win.UltraWinTabControl;
using galriVik.Genericas;
using ZXing;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System.Linq;
#endregion

namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Set to true only by the row constructor when the imported row is in the Added state,
        /// meaning the budget has not been stored yet.
        /// </summary>
        bool bNuevo = false;
        /// <summary>
        /// Dirty flag for the header. ERP_PRESUPUESTO_ColumnChanged sets it when a stored column
        /// really changes, and it is cleared after each save or tree reload.
        /// </summary>
        private bool _bCambioPresupuesto = false;
        int idEmpresa = 0;
        bool soloLectura = false; //Si el estado del albaran es aceptado se establece a verdadero.
        
        string salba = "";
        string ejeralba = "";
        private Dictionary<int, bool> expandedNodes = new Dictionary<int, bool>();
        int numalba = -1;
        /// <summary>
        /// Read once when the form is built. When it is true, grid entry does not send the
        /// automatic Enter key to the first new line.
        /// </summary>
        bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        /// <summary>
        /// Chooses how agregar_nueva_linea adds a line, in place in VistaRejilla or through the
        /// frmDatosLineaPresup dialog, and it is also passed to PresupuestoCN.ActualizarDatos.
        /// </summary>
        bool edicion_en_rejilla = false;
        bool es_nueva_linea = false;
        bool dentro_de_rejilla = false;
        private bool activando_busqueda = false;
        private bool cerrando_y_Borrando = false;
        /// <summary>
        /// While true, ERP_PRESUPUESTO_ColumnChanged ignores edits, so values written during setup
        /// do not mark the budget as changed.
        /// </summary>
        private bool iniciando = false;
        private bool iniciaTarifa = false;

        string cliente_ant = "";
        string serie_ant = "";

        /// <summary>
        /// Set after a line is accepted in the dialog, so that chapters are recalculated later with
        /// the newly added component movements.
        /// </summary>
        private bool recalcula_obra = false;
        public bool nodesdeped = true;

        public int albaranprohibido = -1;

        private bool es_alquiler = false;

        private int id_departamento = -1;
        System.IO.Stream str = new System.IO.MemoryStream();
        bool se_inicio_antes_con_datos = false;

        public int id_presupuesto_parte = -1;
        public int id_parte = -1;
        public int parte_codcliente = 0;
        private int id_pos = -1;

        private bool no_pide_fecha = false;
        public bool presupuesto_rapido = false;
        private bool retal = false;
        bool iniciando_subestados = false;
        /// <summary>
        /// When true, the pieces returned by the line dialog are stored against the new budget
        /// line.
        /// </summary>
        private bool madera = false;
        public int negocio_carga = -1;
        public bool modo_alquiler = false;
        private bool eliminado = false;
        /// <summary>
        /// When true, cancelling the line dialog triggers RecalculaEnergeticas on the currently
        /// selected line.
        /// </summary>
        private bool energetico = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Returns an on-account amount for the budget and colours the disabled text box to show
        /// how much of it is settled. When ErpAcuentasPresupuesto records exist, the result is the
        /// sum of their amounts and a_cuenta is not used. Otherwise it falls back to cash-box
        /// movements, and a_cuenta chooses between the amount paid and the amount still pending.
        /// </summary>
        private Decimal Pendiente_Cobro_Presupuesto_por_tipo(int idpresu, bool a_cuenta, ref TextEdit control, Color _ColorINFO)
        {
            Decimal rt = 0;
            // The history button and its visibility depend on on-account records existing; it is
            // shown again only in the branch that finds them.
            buttonhistorial.Visible = false;
            control.TabStop = false;
            control.Properties.AppearanceDisabled.BackColor = _ColorINFO;
            ErpAcuentasPresupuestoCollection coll = new ErpAcuentasPresupuestoCollection();
            coll.Query.Where(coll.Query.AcuentaPresupuestoFk.Equal(idpresu));
            if (coll.Query.Load())
            {
                buttonhistorial.Visible = true;
                int t = 0;

                // Sums what has actually been collected for each on-account entry, so it can be
                // compared against rt, the total booked on account.
                decimal total_estado = 0;
                foreach (ErpAcuentasPresupuesto acp in coll)
                {

                    rt += acp.AcuentaImporte.GetValueOrDefault();

                    // An entry linked to a delivery note counts as settled by its total to collect
                    // minus its pending amount. An entry without a note is read from its invoice's
                    // collected amount instead.
                    if (acp.AcuentaAlbaranFk.HasValue)
                    {
                        ErpAlbaranCliente alb = new ErpAlbaranCliente();
                        alb.LoadByPrimaryKey(acp.AcuentaAlbaranFk.GetValueOrDefault());
                        if (alb.LoadByPrimaryKey(acp.AcuentaAlbaranFk.GetValueOrDefault()))
                        {
                            total_estado += alb.AlbaranClienteTotalCobrar.GetValueOrDefault() - alb.AlbaranClientePendiente.GetValueOrDefault();

                        }

                    }
                    else
                    {
                        ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
                        fac.LoadByPrimaryKey(acp.AcuentaFacturaFk.GetValueOrDefault());
                        total_estado += fac.Cobrado.GetValueOrDefault();
                    }
                }  //fin for

                // Classification: 2 means fully settled, 0 means nothing settled, 1 means partly
                // settled. Example: entries of 100 and 50 whose note has 100 settled and whose
                // invoice has 0 collected give total_estado 100 against rt 150, so t is 1 and the
                // text turns blue.
                if (rt == total_estado)
                {
                    t = 2;
                }
                else
                {
                    if (total_estado == 0) t = 0;
                    else
                        t = 1;
                }

                switch (t)
                {
                    case 0:
                        control.Properties.AppearanceDisabled.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
                        control.Properties.AppearanceDisabled.ForeColor = mainSGI.Color_Rojo;
                        break;
                    case 1:
                        control.Properties.AppearanceDisabled.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
                        control.Properties.AppearanceDisabled.ForeColor = Color.Blue;
                        break;
                    case 2:
                        control.Properties.AppearanceDisabled.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
                        control.Properties.AppearanceDisabled.ForeColor = Color.DarkOliveGreen;
                        break;
                }

            }
            else
            {
                // Gray marks figures taken from the older cash-movement data rather than from
                // on-account records.
                control.Properties.AppearanceDisabled.ForeColor = Color.Gray;
                //metodo antiguo si no hay nada insertado
                ErpPresupuesto pres = new ErpPresupuesto();
                if (pres.LoadByPrimaryKey(idpresu))
                {
                    ErpMovimientoCajaCollection movcol = new ErpMovimientoCajaCollection();
                    // Cash movements are first matched by a document key made of the budget's
                    // trimmed serie, number and ejercicio joined with backslashes.
                    string movcajadocpresu = pres.PresupuestoSerie.Trim() + "\\" + pres.PresupuestoNum.ToString().Trim() + "\\" + pres.PresupuestoEjercicio.Trim();
                    movcol.Query.Where(movcol.Query.MovCajaDocPresu.Equal(movcajadocpresu));
                    if (movcol.Query.Load())
                    {

                        decimal totalacuenta = 0;
                        foreach (ErpMovimientoCaja mov in movcol)
                        {
                            totalacuenta += mov.MovCajaCantidad.Value;
                        }

                        // Example: a budget amount of 500 with movements totalling 200 returns 200
                        // when a_cuenta is true and 300 when it is false.
                        if (a_cuenta) rt = totalacuenta; ///PRESUPUESTO_IMPORTE
                        else rt = pres.PresupuestoImporte.Value - totalacuenta;
                    }
                    else
                    {
                        // Second attempt: movements linked directly by budget id, for movements
                        // that carry no document key.
                        movcol = new ErpMovimientoCajaCollection();
                        movcol.Query.Where(movcol.Query.MovcajaIdPre.Equal(pres.PresupuestoId.GetValueOrDefault()));
                        if (movcol.Query.Load())
                        {

                            decimal totalacuenta = 0;
                            foreach (ErpMovimientoCaja mov in movcol)
                            {
                                totalacuenta += mov.MovCajaCantidad.Value;
                            }

                            if (a_cuenta) rt = totalacuenta; ///PRESUPUESTO_IMPORTE
                            else rt = pres.PresupuestoImporte.Value - totalacuenta;
                        }
                        else
                        {
                            // With no movements of either kind, nothing has been paid, so the
                            // result is 0 for the on-account figure and the full budget amount for
                            // the pending one.
                            if (a_cuenta)
                            {
                                rt = 0;
                            }
                            else
                            {
                                rt = pres.PresupuestoImporte.Value; ///PRESUPUESTO_IMPORTE
                            }
                        }
                    }
                    movcol = null;
                }
                pres = null;
            }
            return rt;
        }
        /// <summary>
        /// Puts the header into read-only mode. The work number, delegation and department fields
        /// stay editable unless finalizadocan is true, which the constructor sets for finalized or
        /// cancelled budgets.
        /// </summary>
        private void restablece_solo_lectura(bool finalizadocan = false)
        {
            soloLectura = true;
            presupuesto_CodClienteTextBox.Enabled = false;
            presupuesto_FechaDateTimePicker.Enabled = false;
            presupuesto_SerieTextBox.Enabled = false;
            tNumObra.Enabled = !finalizadocan;
            coddelega.Enabled = !finalizadocan;
            edtnumobra.Enabled = !finalizadocan;
            comboBoxModo.Enabled = false;
            comboBoxTarifa.Enabled = false;
            tCodTarifa.Enabled = false;
            edtdesc.Properties.ReadOnly = true;
            editgarantia.Properties.ReadOnly = true;
            edtdep.Enabled = false;
            edtvalidez.Enabled = false;
            edtdepar.Enabled = !finalizadocan;
            panelalquiler.Enabled = false;
            this.btnsolicitafirma.Enabled = false;
        }
        /// <summary>
        /// Recomputes soloLectura from the accounting period only. The form is read-only when the
        /// latest exercise differs from the working year and NCED.cfg is absent. Controls are
        /// re-enabled only when editing is allowed; when it is not, they are left in their current
        /// state.
        /// </summary>
        private void no_restablece_solo_lectura(bool finalizadocan = false)
        {
            if (EstadoPeriodoCN.obtener_ultimo_ejercio() != TiendaComun.Funciones.WorkYear && !galriVik.Genericas.Funciones_Estandar.existe_cfg("NCED.cfg")) soloLectura = true;
            else
                soloLectura = false;
            if (!soloLectura)
            {
                presupuesto_CodClienteTextBox.Enabled = true;
                presupuesto_FechaDateTimePicker.Enabled = true;
                tCodEstadoPresup.Enabled = true;
                tNumObra.Enabled = true;
                coddelega.Enabled = true;                
                edtnumobra.Enabled = true;
                comboBoxModo.Enabled = true;
                comboBoxTarifa.Enabled = true;
                presupuesto_SerieTextBox.Enabled = true;
                tCodTarifa.Enabled = true;
                edtdesc.Properties.ReadOnly = false;
                editgarantia.Properties.ReadOnly = false;
                edtdep.Enabled = true;
                this.tPlazoEntrega.Enabled = true;
                edtvalidez.Enabled = true;
                edtdepar.Enabled = true;
                panelalquiler.Enabled = true;
                this.btnsolicitafirma.Enabled = true;
            }
        }
        /// <summary>
        /// Builds the form for an existing or new budget row. ImportRow copies the row into the
        /// form's own dataset, so edits here do not touch the caller's table until they are saved.
        /// </summary>
        public frmDatosPresup(PresupuestoDS.ERP_PRESUPUESTORow lineaPresupuesto)
        {
            this._decimales = EmpresaData.DECIMALES;

            InitializeComponent();            
            this.presupuestoDS.ERP_PRESUPUESTO.ImportRow(lineaPresupuesto);

            // A row not in the Added state has been stored before, so its state, lines and totals
            // can be loaded from the database.
            if (lineaPresupuesto.RowState != DataRowState.Added)
            {
                ErpEstadoPresupuesto estpres = new ErpEstadoPresupuesto();
                estpres.Query.Where(estpres.Query.EstadoPresId.Equal(lineaPresupuesto.presupuesto_estado));
                estpres.Query.Load();
                // Accepted, cancelled and finalized states all make the form read-only. Only the
                // last two also lock the work, delegation and department fields further down.
                if (estpres.EstadoPresAceptado.GetValueOrDefault() || estpres.EstadoPresCancelado.GetValueOrDefault()
                    || estpres.EstadoPresFinalizado.GetValueOrDefault()
                    ) soloLectura = true;

                this.btnimprimir.Visible = true;
                this.lblResumenCliente.Text = string.Format("{0}({1})", lineaPresupuesto.presupuesto_clirazonSocial, lineaPresupuesto.presupuesto_cliidentificacionFiscal);
                EstablecerComboCliente(lineaPresupuesto);

                // The tree view is loaded from the database view, and the typed line table is
                // loaded separately, because the VAT breakdown and saves work on the typed table.
                cargar_lineas_en_tree();
                PresupuestoCN.CargarLineasPresupuesto(this.presupuestoDS, lineaPresupuesto.presupuesto_Id);
                DesGloseDS ldsTotal = PresupuestoCN.ObtenerDesgloseIva(this.presupuestoDS.ERP_PRESUPUESTO_LINEAS,true);
                // The breakdown grid is bound only when a table came back, so an empty result
                // leaves the grid unbound instead of failing.
                if (ldsTotal.Tables.Count > 0) dataGridView1.DataSource = ldsTotal.Tables[0];
                String estado = "";
                this.bAlbaran.Enabled = false;

                if (!lineaPresupuesto.Ispresupuesto_estadoNull())
                {
                    EstadoPresupuestoCN.ExisteCodigo(lineaPresupuesto.presupuesto_estado.ToString(), out estado);
                    if (estado != "")
                    {
                        int idEstado = EstadoPresupuestoCN.DameAceptado();                        
                        this.tEstadoPresup.Text = estado;
                    }

                }
                // Serie and ejercicio identify a stored budget, so they cannot be changed once it
                // exists.
                this.presupuesto_SerieTextBox.Enabled = false;
                this.presupuesto_EjercicioTextBox.Enabled = false;
                bModulo.Visible = false;

                evalua_pedido_y_albaran();
                if (soloLectura) { 

                    bool finalizadocan = estpres.EstadoPresFinalizado.GetValueOrDefault();
                    if (!finalizadocan) finalizadocan = estpres.EstadoPresCancelado.GetValueOrDefault();                    
                    restablece_solo_lectura(finalizadocan);
                   
                }
                // The work link is usable only when the budget has a non-null, non-zero work
                // number.
                if (!lineaPresupuesto.Ispresupuesto_numobraNull() && lineaPresupuesto.presupuesto_numobra != 0)
                {
                    linkLabel1.Enabled = true;
                }
                else
                    linkLabel1.Enabled = false;



                carga_bussines(lineaPresupuesto.presupuesto_Id);
                refresca_menus();


                // Same period test as no_restablece_solo_lectura. When the working year is not the
                // latest exercise, every action button and header field is disabled in addition to
                // the state-based lock.
                if (EstadoPeriodoCN.obtener_ultimo_ejercio() != TiendaComun.Funciones.WorkYear && !galriVik.Genericas.Funciones_Estandar.existe_cfg("NCED.cfg"))
                {
                    this.bAlbaran.Enabled = false;
                    this.BtnGeneraPedido.Enabled = false;
                    this.BtnGeneraObra.Enabled = false;
                    this.bGuardar.Enabled = false;
                    this.bBuscar.Enabled = false;
                    this.toolStrip2.Enabled = false;
                    this.BtnGeneraPedido.Enabled = false;
                    this.BtnGeneraObra.Enabled = false;
                    this.bAlbaran.Enabled = false;
                    this.ConfirCabecera.Enabled = false;
                    this.bGuardar.Enabled = false;
                    this.bBuscar.Enabled = false;
                    btncertificaciones.Enabled = false;

                    soloLectura = true;
                    
                    presupuesto_CodClienteTextBox.Enabled = false;
                    presupuesto_FechaDateTimePicker.Enabled = false;                    
                    tCodEstadoPresup.Enabled = false;
                    tNumObra.Enabled = false;
                    coddelega.Enabled = false;
                    edtnumobra.Enabled = false;
                    comboBoxModo.Enabled = false;
                    comboBoxTarifa.Enabled = false;
                    tCodTarifa.Enabled = false;
                    edtdesc.Properties.ReadOnly = true;
                    editgarantia.Properties.ReadOnly = true;
                    edtdep.Enabled = false;
                    edtvalidez.Enabled = false;
                    edtdepar.Enabled = false;
                    panelalquiler.Enabled = false;
                    presupuesto_SerieTextBox.Enabled = false;
                }
                // The change handler is attached only after all loading above, so filling the form
                // does not mark the budget as changed.
                presupuestoDS.ERP_PRESUPUESTO.ColumnChanged += new DataColumnChangeEventHandler(ERP_PRESUPUESTO_ColumnChanged);
            }
            else
            {
                // New budget: preview fields are cleared, and line actions stay disabled because
                // lines need a stored budget id.
                bNuevo = true;
                edtprevrecogida.Text = "";
                edtpreventrega.Text = "";
                maskedTextBoxhorarecogida.Text = "";
                maskedTextBoxhoraentrega.Text = "";
                this.btnimprimir.Visible = false;
                bindingNavigatorAddNewItem.Enabled = false;
                BtnImportapaquete.Enabled = true;
                Btnmecanizado.Enabled = false;
                bPlantilla.Enabled = false;
                tsModLinea.Enabled = false;
                btnmodifampli.Enabled = false;
                bindingNavigatorDeleteItem.Enabled = false;
                bModulo.Visible = false;
                btnsolicitafirma.Enabled = false;

                if (lineaPresupuesto.presupuesto_CodCliente != "")
                {
                    this.lblResumenCliente.Text = string.Format("{0}({1})", lineaPresupuesto.presupuesto_clirazonSocial, lineaPresupuesto.presupuesto_cliidentificacionFiscal);
                    EstablecerComboCliente(lineaPresupuesto);
                }
                presupuesto_SerieTextBox.Enabled = true;
                // The ejercicio field stays fixed when TiendaComun.KeyData.Soy_Syvavo is true.
                if (!TiendaComun.KeyData.Soy_Syvavo) presupuesto_EjercicioTextBox.Enabled = true;
                this.presupuesto_SerieTextBox.Focus();
              

             

                carga_bussines(lineaPresupuesto.presupuesto_Id);

            }            
        }
        /// <summary>
        /// Parameterless form with no row imported; it attaches the change handler straight away
        /// and defaults the date to the current moment.
        /// </summary>
        public frmDatosPresup()
        {
            _decimales = EmpresaData.DECIMALES;

            InitializeComponent();


            bModulo.Visible = false;
            presupuestoDS.ERP_PRESUPUESTO.ColumnChanged += new DataColumnChangeEventHandler(ERP_PRESUPUESTO_ColumnChanged);
            presupuesto_FechaDateTimePicker.Text = System.DateTime.Now.ToString();
            this.presupuesto_SerieTextBox.Focus();
        }
        /// <summary>
        /// Marks the budget as changed only for real edits of stored rows. Rows in the Added or
        /// Detached state are skipped because they are new as a whole, and a value equal to the
        /// original one leaves the flag unchanged.
        /// </summary>
        private void ERP_PRESUPUESTO_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Row != null && !this.iniciando)
            {
                // Commits the pending edit on the row before it is compared with its original
                // value.
                e.Row.EndEdit();
                if (e.Row.RowState == DataRowState.Added || e.Row.RowState == DataRowState.Detached)
                {
                    return;
                }
                if (TiendaComun.Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, e.ProposedValue) == false)
                {
                    _bCambioPresupuesto = true;
                }
            }
        }
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            this.ctrlAAñadirToolStripMenuItem_Click(sender, new EventArgs());
        }
        /// <summary>
        /// Adds one line under parent id_padre at position orden. In dialog mode an accepted line
        /// is saved and the method calls itself for the next line, so the user keeps entering lines
        /// until the dialog is cancelled.
        /// </summary>
        private void agregar_nueva_linea(int id_padre, decimal orden)
        {
            es_nueva_linea = true;
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow pRow = this.presupuestoDS.ERP_PRESUPUESTO[0];
            int id_pres = pRow.presupuesto_Id;
            // The new row is linked to the current budget and takes its warehouse from the
            // budget's serie and the user's warehouse. Module, offer and chapter fields are reset
            // so later steps read defined values.
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTO_LINEASRow pLinRow = this.presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
            pLinRow.PresLinea_presupuesto_fk = pRow.presupuesto_Id;
            pLinRow.PresLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(pRow.presupuesto_Serie, UsuarioData.Almacen);
            pLinRow.PresLinea_Modulo = false;
            pLinRow.preslinea_capitulo = "";
            pLinRow.preslinea_oferta = false;
            pLinRow.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(pRow.presupuesto_Serie, UsuarioData.Almacen));
            if (edicion_en_rejilla) pLinRow.PresLinea_PorcIVA = 0;
            this.presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(pLinRow);  
            // Grid entry places the cursor on the article column of the last row. The Enter key is
            // sent only when this is the sole row and trinfinity is false.
            if (edicion_en_rejilla)
            {
                VistaRejilla.Focus();
                VistaRejilla.MoveLast();
                VistaRejilla.FocusedColumn = colPresLinea_CodArticulo;
                if (bindingSourceLineasPresupuestoVista.Count == 1)
                    if (!trinfinity) System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
            else
            {
                // The discount is read from the edtdesc text, and the line dialog is given the
                // client, tariff code and tariff mode currently shown in the header.
                frmDatosLineaPresup frm = new frmDatosLineaPresup(pLinRow, false, this.presupuesto_CodClienteTextBox.Text, tCodTarifa.Text, Funciones_Estandar.ObtenerModoTarifa(comboBoxTarifa.SelectedIndex), decimal.Parse(edtdesc.Text), es_alquiler);
                frm.id_padre = id_padre;
                frm.orden_capitulo = orden;
                
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int id_retal = frm.id_retal;

                    // Everything the dialog produced is captured before saving, because the line
                    // id it needs (PresLinea_Id) is known only after ActualizarDatos stores the
                    // row.
                    Dictionary<int, Dictionary<int, decimal>> dic_med = frm.medidas_;
                    Dictionary<string, decimal> med_corte = frm.medidas_corte;
                   
                    
                    ErpMovimientosComponentesCollection movs_prod = frm.movimientos_desglose;

                    //!!!!!! Recalcula capitulos al guardar albaran (se añade movsprod)
                    recalcula_obra = true;

                    this.btnimprimir.Visible = true;
                    int id_pr = pLinRow.PresLinea_presupuesto_fk;
                    string codart = pLinRow.PresLinea_CodArticulo;
                    string codalm = pLinRow.PresLinea_CodAlmacen;
                    decimal cant = pLinRow.PresLinea_Cantidad;
                    id_padre = frm.id_padre;
                    orden = frm.orden_capitulo;
                    int __id_padre = id_padre;
                    decimal __orden = orden;

                    decimal __precio_medio = frm.precio_compra_medio;
                    string des = frm.descuentos;
                    decimal uni_alq = frm.unidades_alquiler;
                    string cod_empresa_origen = frm.cod_art_empresa_origen;
                    int se = frm.serie;
                    string des_a = frm.des_ampliada;

                    // Prices are set and the header and lines are saved first. The follow-up calls
                    // below all need the stored line id.
                    EstablecePrecios(pRow);
                    eRP_PRESUPUESTOBindingSource.EndEdit();
                    PresupuestoCN.ActualizarDatos(this.presupuestoDS, edicion_en_rejilla);
                    Guarda_Bussines(id_pr);
                    this._bCambioPresupuesto = false;
                    int id_linea_pres = 0;
                    id_linea_pres = PresupuestoCN.Rellena_Nuevos_Datos_Linea_Presupuesto_Nueva(pLinRow.PresLinea_Id, id_pr, codart, __precio_medio, codalm, uni_alq, id_padre, orden, cod_empresa_origen, se, des_a);
                    PresupuestoCN.rellena_datos_medida(id_linea_pres, id_retal, dic_med, med_corte);
                    if (madera)
                    {
                        ProductoCN.ActualizarPiezasProductoPresupuesto(id_linea_pres, frm.Piezas);
                    }
                    if (movs_prod.Count > 0) ProductoCN.ActualizarDesglosePresupuesto(movs_prod, id_linea_pres);
                    CapitulosCN.Recalcula_Orden_Nodo(0, id_linea_pres);
                    //Actualiza descuentos anidados del padre hasta el capitulo                    
                    galriVik.Genericas.Funciones_Estandar.Actualizar_descuentos_anidados(id_linea_pres, des, 3);
                    // __orden is passed by reference to accessories and offers, so any lines they
                    // insert move the next free position forward.
                    int id_encadenado =  Procesa_Accesorios(id_linea_pres, ref __orden);
                    
                    int id_oferta = OfertasCN.Aplica_Ofertas(pLinRow, this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Fecha, ref __orden);
                    

                    // Decides where the next line goes. Example: an article added at order 3 under
                    // parent 7 leads to the next dialog at parent 7, order 4. A chapter line with
                    // new id 42 leads to parent 42, order 1, so the following lines are created
                    // inside that chapter.
                    if (codart != TiendaComun.EmpresaData.CODIGOCAPITULO)
                    {
                        __orden++;
                    }
                    else
                    {
                        __id_padre = id_linea_pres;
                        __orden = 1;
                    }
                    if (id_encadenado != -1 || id_oferta != -1)
                    {
                        if (id_encadenado != -1) CapitulosCN.Recalcula_Orden_Nodo(0, id_encadenado);
                        else CapitulosCN.Recalcula_Orden_Nodo(0, id_oferta);                        
                    }
                    RecalculaCapitulos(id_linea_pres);
                    // Chained accessories or an offer added extra lines, so prices are set and
                    // saved again, the tree is reloaded and focused on the added line, and the
                    // on-account figure is refreshed.
                    if (id_encadenado != -1 || id_oferta != -1)
                    {
                        EstablecePrecios(this.presupuestoDS.ERP_PRESUPUESTO[0]);
                        PresupuestoCN.ActualizarDatos(this.presupuestoDS, edicion_en_rejilla);
                        if (id_encadenado != -1) cargar_lineas_en_tree(id_encadenado);
                        else cargar_lineas_en_tree(id_oferta);
                     
                        PresupuestoCN.CargarLineasPresupuesto(this.presupuestoDS, this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                        eRP_PRESUPUESTOBindingSource.ResetBindings(false);
                        this.txtacuenta.Text = Pendiente_Cobro_Presupuesto_por_tipo(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id,true, ref this.txtacuenta, this.ColorINFO).ToString("C2");
                    }
                   
                  

                    EstableceBeneficioMedio(id_pr);
                    base.Tecla = true;
                    // Opens the next line dialog. Control returns here only after that chain ends,
                    // so this dialog is disposed after every later one.
                    agregar_nueva_linea(__id_padre, __orden);
                }
                else
                {
                    // Cancel path: the unsaved row is deleted and the deletion is saved, then the
                    // tree and the typed lines are reloaded so both match the database.
                    pLinRow.Delete();
                    eRP_PRESUPUESTOBindingSource.EndEdit();                   
                    PresupuestoCN.ActualizarDatos(this.presupuestoDS, edicion_en_rejilla);
                    Guarda_Bussines(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                    _bCambioPresupuesto = false;
                    cargar_lineas_en_tree();
                    PresupuestoCN.CargarLineasPresupuesto(this.presupuestoDS, this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                   
                    if (energetico) {
                        int id_Pr = -1;
                        if (bindingSourceLineasPresupuestoVista.Current != null)
                        {
                            // If the current item is not a budget line view row, the cast fails
                            // and the id stays -1 before RecalculaEnergeticas is called.
                            try
                            {

                                ErpVistaPresupuestoLineas row = (ErpVistaPresupuestoLineas)bindingSourceLineasPresupuestoVista.Current;
                                id_Pr = row.PresLineaId.GetValueOrDefault();
                            }
                            catch
                            {}
                        }
                        RecalculaEnergeticas(id_Pr);
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// Reloads the line tree from the database view and keeps the user's place. It saves the
        /// expanded nodes and the top visible row, reloads the lines, restores both, and then
        /// selects id_linea when one is given.
        /// </summary>
        private void cargar_lineas_en_tree(int id_linea = -1)
        {          
            
            #region esperimental

            SaveExpandedState(treeList1, this.colidlinea);
          
           int idnode = treeList1.TopVisibleNodeIndex;           
         

            // Moves the binding position to -1 and then back to its previous value before the
            // reload; when nothing is current, both values are -1.
            int posbind = -1;
            if (bindingSourceLineasPresupuestoVista.Current != null)
            {
                posbind = bindingSourceLineasPresupuestoVista.Position;
            }
            bindingSourceLineasPresupuestoVista.Position = -1;
            bindingSourceLineasPresupuestoVista.Position = posbind;          


            #endregion
            erpVistaPresupuestoLineasCollection1.QueryReset();
            erpVistaPresupuestoLineasCollection1.Query.Where(erpVistaPresupuestoLineasCollection1.Query.PresLineaPresupuestoFk.Equal(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id));
            // Lines are ordered by chapter order and then by line order, which is the order the
            // tree shows them in.
            erpVistaPresupuestoLineasCollection1.Query.OrderBy(erpVistaPresupuestoLineasCollection1.Query.PresLineaOrdenCapitulo.Ascending,erpVistaPresupuestoLineasCollection1.Query.PresLineaOrden.Ascending);
            erpVistaPresupuestoLineasCollection1.Query.Load();
            bindingSourceLineasPresupuestoVista.ResetBindings(false);
            RestoreExpandedState(treeList1, this.colidlinea);            

            treeList1.TopVisibleNodeIndex = idnode;

   
            if (id_linea != -1)
            {
                // Find returns -1 when the line id is not in the list, which leaves nothing
                // selected.
                int pos = bindingSourceLineasPresupuestoVista.Find("PresLineaId", id_linea);
                bindingSourceLineasPresupuestoVista.Position = pos;
            }
            FuncionesComponentes.FuerzaFocoTree(treeList1);
            // The view has just been read from the database, so the header counts as unchanged.
            this._bCambioPresupuesto = false;
        }
        /// <summary>
        /// Commits pending edits on the header and line binding sources, saves the budget, rebuilds
        /// the VAT breakdown and reloads the line data.
        /// </summary>
        private void guarda_serie()
        {
            try
            {
                PresupuestoDS.ERP_PRESUPUESTORow pRow = this.presupuestoDS.ERP_PRESUPUESTO[0];
                int id_presupuesto = pRow.presupuesto_Id;

                eRP_PRESUPUESTOBindingSource.EndEdit();
                eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();

                // EndEdit on both binding sources must run first, or values still being typed into
                // a bound control would not reach the dataset before it is saved.
                PresupuestoCN.ActualizarDatos(this.presupuestoDS, edicion_en_rejilla);
                Guarda_Bussines(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                {
                    DataSet lds = PresupuestoCN.ObtenerDesgloseIva(this.presupuestoDS.ERP_PRESUPUESTO_LINEAS,true);
                    if (lds.Tables.Count > 0) dataGridView1.DataSource = lds.Tables[0];
                }
                Guarda_Bussines(this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

                carga_bussines(pRow.presupuesto_Id);
                cargar_lineas_en_tree();
                PresupuestoCN.CargarLineasPresupuesto(this.presupuestoDS, pRow.presupuesto_Id);
                eRP_PRESUPUESTOBindingSource.ResetBindings(false);
            }
            catch (DBConcurrencyException me)
            {
                mbox.msgbox(me.ToString(), false);
                cargar_lineas_en_tree();
                PresupuestoCN.CargarLineasPresupuesto(this.presupuestoDS, this.presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                DataSet ldsTotal = PresupuestoCN.ObtenerDesgloseIva(this.presupuestoDS.ERP_PRESUPUESTO_LINEAS, true);
                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
            }
            catch (Exception e)
            {
                mbox.msgbox(e.ToString(), false);
            }

        }
    }
}
