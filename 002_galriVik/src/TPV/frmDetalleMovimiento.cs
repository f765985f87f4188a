/*
 * Windows Forms dialog that shows one cash-box movement and lets a permitted user edit, delete,
 * reassign or duplicate it, keeping the linked supplier invoice, customer albarán or issued
 * invoice balances in step with the change. Load fills the payment methods, optionally clones the
 * movement, loads it into movCajaDS through MovimientoCajaCN, applies permissions and fills the
 * treasury-key combo. btnselec only rewrites the in-memory row's document, and in duplicate mode
 * its amount. bGuardar compares that row with the stored ErpMovimientoCaja, undoes the old amount
 * on the old document, applies the new amount to the new one under cash-limit and pending checks,
 * and persists. bEliminar reverses the stored effect before deleting the row, and lista_claves,
 * mapa and estado_cobro are filled on load and read on save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TiendaDatos;
using ControlFormulario;
using TiendaNegocio;
using System.Globalization;
using BusinessObjects;
using galriVik.Genericas;

namespace galriVik.TPV
{
    /// <summary>
    /// Derives from FormBase, whose gradientPanel1, pannel3, lblTitulo and Titulo are used by
    /// InitializeComponent and the constructor; one instance works on the single movement whose id
    /// is passed to the constructor.
    /// </summary>
    public class frmDetalleMovimiento : FormBase
    {
        /// <summary>
        /// Id of the movement being shown; in duplicate mode Load replaces it with the id of the
        /// freshly saved copy, so later loads, saves and prints work on the copy.
        /// </summary>
        private int m_iMovimientoId = 0;
        /// <summary>
        /// Typed DataSet filled by CargarMovimiento in Load; the handlers read only row 0 of its
        /// ERP_MOVIMIENTO_CAJA table.
        /// </summary>
        private MovCajaDS movCajaDS;
        
        /// <summary>
        /// When true, Load makes the Selecciona Documento button (btnselec) visible so a document
        /// can be attached to the movement.
        /// </summary>
        private bool modo_asignar=false;
        /// <summary>
        /// When true, Load clones the movement before showing it, btnselec also sets the amount
        /// from the chosen document's pending balance, and bGuardar offers to duplicate again.
        /// </summary>
        private bool modo_duplicado = false;
        /// <summary>
        /// Binds the text boxes, the arqueo check box and the payment combo to
        /// movCajaDS.ERP_MOVIMIENTO_CAJA; EndEdit on it pushes edited values into the row before
        /// saving.
        /// </summary>
        private BindingSource eRP_MOVIMIENTO_CAJABindingSource;
        /// <summary>
        /// Designer-generated navigator over the binding source; InitializeComponent sets Visible
        /// to false, so the user never sees its buttons.
        /// </summary>
        private BindingNavigator eRP_MOVIMIENTO_CAJABindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem;
        private TextBox movCaja_CodCajeroTextBox;
        private TextBox movCaja_observacionTextBox;
        private CheckBox movCaja_arqueoCheckBox;
        private TextBox movCaja_cantidadTextBox;
        private ComboBox movCaja_fpago_fkComboBox;
        private TextBox movCaja_FechaTextBox;
        private TextBox movCaja_horaTextBox;
        private ToolStrip toolStrip1;
        private ToolStripButton bttCancelar;
        private ToolStripButton bEliminar;
        private ToolStripButton bGuardar;
        private ToolStripSeparator toolStripSeparator1;
        private FormasPagoDS formasPagoDS1;
        private TextBox textBoxdocumento;
        private ToolStripButton btnselec;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// Treasury key picker; it is not data-bound, so Load selects its index from the stored key
        /// and bGuardar writes the chosen key back by hand.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxclavetesoreria;
        private Label label20;
        /// <summary>
        /// Manual contabilizado flag; not data-bound, read from CecontaContab on load and written
        /// back in bGuardar.
        /// </summary>
        private CheckBox checkBoxcontab;

        /// <summary>
        /// Value of checkBoxcontab right after load; bGuardar compares the box against it to decide
        /// whether to log a review entry.
        /// </summary>
        bool estado_cobro = false;

        /// <summary>
        /// Treasury keys in combo order: index 0 holds an empty string paired with the Ninguna
        /// item, so a combo index can be used directly to fetch its key.
        /// </summary>
        List<string> lista_claves = new List<string>();
        /// <summary>
        /// Reverse lookup from key to combo index, used by Load to preselect the stored key.
        /// </summary>
        Dictionary<string,int> mapa = new Dictionary<string,int>();
        /// <summary>
        /// Id returned by the last selector dialog in btnselec; -1 means the dialog closed with
        /// nothing chosen.
        /// </summary>
        int id_fac = -1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Enables delete and save only for users holding the movement-edit permission, then
        /// disables both again when the loaded row is an arqueo movement. It reads row 0 of
        /// movCajaDS, so it must run after CargarMovimiento.
        /// </summary>
        private void Permisos()
        {
            bEliminar.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR MOVIMIENTO DE CAJA");
            bGuardar.Enabled = ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR MOVIMIENTO DE CAJA");

            // The arqueo check overrides the permission result; only the Ctrl+G toggle in the
            // KeyUp handler can turn save back on.
            if (movCajaDS.ERP_MOVIMIENTO_CAJA[0].movCaja_arqueo)//si es de arqueo no se puede editar el movimiento
            {
                bEliminar.Enabled = false;
                bGuardar.Enabled = false;
            }

        }

        /// <summary>
        /// Fills the treasury-key combo, lista_claves and mapa from ErpClavesCuentaCobroCollection.
        /// Example: keys A and B give combo items Ninguna, 'A - &lt;description&gt;', 'B -
        /// &lt;description&gt;', lista_claves '', A, B, and mapa A→1, B→2.
        /// </summary>
        private void carga_claves_cuenta_Cobro()
        {
            ErpClavesCuentaCobroCollection obj_coleccion = new ErpClavesCuentaCobroCollection();
            obj_coleccion.LoadAll();

            this.lista_claves.Clear();
            this.mapa.Clear();
            // Index 0 is the no-key choice; the empty string added to lista_claves right after
            // pairs with it.
            this.comboBoxclavetesoreria.Properties.Items.Add("Ninguna");
            this.lista_claves.Add("");

            // Starts at 1 because index 0 is taken by Ninguna.
            int indice = 1;
            foreach(ErpClavesCuentaCobro enlace in obj_coleccion)
            {
                this.comboBoxclavetesoreria.Properties.Items.Add(enlace.Clave + " - " + enlace.Descripcion);
                this.lista_claves.Add(enlace.Clave);
                // Dictionary.Add throws on a repeated Clave, so the collection must hold each key
                // once for the form to load.
                mapa.Add(enlace.Clave, indice);
                indice++;
            }

            // Starts on Ninguna; Load may move it to the stored key afterwards.
            this.comboBoxclavetesoreria.SelectedIndex=0;
        }

        /// <summary>
        /// Only stores the arguments and sets the caption; the cloning for duplicate mode happens
        /// in Load, not here. Both flags default to false, which gives plain view and edit.
        /// </summary>
        public frmDetalleMovimiento(int iMovimientoId, bool _modo_asignar=false, bool _modo_duplicado=false)
            : base() 
        {
            InitializeComponent();

            m_iMovimientoId = iMovimientoId;

            modo_asignar = _modo_asignar;

            modo_duplicado = _modo_duplicado;

            // Duplicate mode only changes the window caption and the FormBase title at this point.
            if (_modo_duplicado)
            {
                this.Text = "Duplicado Movimiento Caja";
                this.Titulo = "Duplicado Movimiento Caja";
            }
            
        }
        /// <summary>
        /// Load handler, also called again from bGuardar when the user asks to duplicate another
        /// movement. Order matters: payment methods first, then the optional clone, then loading
        /// the row, and only after that the permissions and treasury key that read it.
        /// </summary>
        private void frmDetalleMovimiento_Load(object sender, EventArgs e)
        {
            // Wait cursor for the database work; it is set back to Arrow at the end only when
            // nothing above throws.
            Cursor = Cursors.WaitCursor;

            // Filled before the row is loaded so the bound payment combo already has its list of
            // values when the movement arrives.
            FormasPagoCN.ObtenerFormasPago(this.formasPagoDS1);

            // Copies the current movement into a new record with no document link and no arqueo
            // flag, then switches m_iMovimientoId to the new id so the rest of the form edits the
            // copy instead of the original.
            if (modo_duplicado)
            {
                ErpMovimientoCaja obj_movimiento=new ErpMovimientoCaja();
                obj_movimiento.LoadByPrimaryKey(m_iMovimientoId);
                ErpMovimientoCaja new_movimiento=new ErpMovimientoCaja();
                new_movimiento.AddNew();

                new_movimiento.CecontaContab=obj_movimiento.CecontaContab;
                // A copy never starts as arqueo; otherwise Permisos would lock save and delete on
                // it.
                new_movimiento.MovCajaArqueo=false;
                new_movimiento.MovCajaCajaFk=obj_movimiento.MovCajaCajaFk;
                new_movimiento.MovCajaCantidad=obj_movimiento.MovCajaCantidad;
                new_movimiento.MovCajaCantidadCambio=obj_movimiento.MovCajaCantidadCambio;
                new_movimiento.MovCajaCantidadEntregada=obj_movimiento.MovCajaCantidadEntregada;
                new_movimiento.MovCajaCodCajero=obj_movimiento.MovCajaCodCajero;
                new_movimiento.MovCajaCodCliente=obj_movimiento.MovCajaCodCliente;
                new_movimiento.MovCajaCodProveedor=obj_movimiento.MovCajaCodProveedor;
                new_movimiento.MovCajaDetalleCajaFk=obj_movimiento.MovCajaDetalleCajaFk;
                // Doc and DocPresu are cleared so the copy carries no document; btnselec can
                // assign one, and bGuardar's branches for a movement with no stored document then
                // charge its amount.
                new_movimiento.MovCajaDoc =null;
                new_movimiento.MovCajaDocPresu = null;
                new_movimiento.MovCajaEjercicio=obj_movimiento.MovCajaEjercicio;
                new_movimiento.MovCajaFCreacion=obj_movimiento.MovCajaFCreacion;
                new_movimiento.MovCajaFecha=obj_movimiento.MovCajaFecha;
                new_movimiento.MovCajaFpagoFk=obj_movimiento.MovCajaFpagoFk;
                new_movimiento.MovCajaHora=obj_movimiento.MovCajaHora;
                new_movimiento.MovCajaObservacion=obj_movimiento.MovCajaObservacion;
                new_movimiento.MovCajaTipo=obj_movimiento.MovCajaTipo;
                new_movimiento.MovCajaTipoDoc=obj_movimiento.MovCajaTipoDoc;

                // Saved immediately so it receives a MovCajaId; the copy stays in the database
                // even if the user closes without saving.
                new_movimiento.Save();


                // MovCajaId is read after Save; .Value throws if the id is still empty.
                m_iMovimientoId=new_movimiento.MovCajaId.Value;
            }

            // Fills movCajaDS with the movement, which is the copy in duplicate mode.
            MovimientoCajaCN.CargarMovimiento(movCajaDS, m_iMovimientoId);

            // Only assignment mode shows the document picker.
            btnselec.Visible = this.modo_asignar;


            this.Permisos();

            // Must run before the stored key is looked up in mapa below.
            carga_claves_cuenta_Cobro();

            // The treasury key and the contab flag are read from the entity rather than from the
            // bound row.
            ErpMovimientoCaja obj_aux = new ErpMovimientoCaja();
            obj_aux.LoadByPrimaryKey(m_iMovimientoId);

            // Only a non-blank key found in mapa moves the combo; a blank or unknown key leaves it
            // on Ninguna. Example with keys A and B: a stored ' B ' trims to B and selects index
            // 2.
            if (obj_aux.MovCajaClaveCobro != null && obj_aux.MovCajaClaveCobro.Trim() != "" && mapa.ContainsKey(obj_aux.MovCajaClaveCobro.Trim()))
            {
                this.comboBoxclavetesoreria.SelectedIndex = mapa[obj_aux.MovCajaClaveCobro.Trim()];
            }

            // A null CecontaContab shows as unchecked.
            this.checkBoxcontab.Checked=obj_aux.CecontaContab.GetValueOrDefault();
            // Snapshot taken after the box is set, so bGuardar logs only changes the user makes.
            this.estado_cobro=this.checkBoxcontab.Checked;

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Escape closes the form. Ctrl+G toggles the save button for users with the edit
        /// permission, and that also re-enables it on arqueo movements that Permisos had locked.
        /// </summary>
        private void frmDetalleMovimiento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if(e.Control && e.KeyCode == Keys.G)
            {
                // Marks the key as handled before the permission check, even when the user lacks
                // the permission and nothing toggles.
                e.Handled = true;
                if (ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "MODIFICAR MOVIMIENTO DE CAJA"))
                    bGuardar.Enabled = !bGuardar.Enabled;
            }
        }

        /// <summary>
        /// Closes without saving; bound edits live only in movCajaDS and are discarded.
        /// </summary>
        private void bttCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the edited movement. Steps: read the company cash limit, validate the date, push
        /// bound edits into the row, compare the row with the stored movement to move amounts from
        /// the old document to the new one, persist the row, then write the treasury key, contab
        /// flag and any paired movement on the entity.
        /// </summary>
        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Multiplier for the paired movement in another box, which gets this movement's amount
            // with the opposite sign.
            int valor = -1;
            decimal efectivo=0;
            // Company cash limit read from ERP_EMPRESAS. If the value is not a decimal, for
            // example null, efectivo stays 0, and then any nonzero cash total checked below
            // exceeds it and stops the save.
            object obj_res = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            try
            {
                if (obj_res is decimal)
                    efectivo = (decimal)obj_res;
            }
            catch
            {

            }
            try
            {
                // Parsed with es-ES (day/month/year) only to reject bad input; an invalid date
                // returns before anything is changed.
                Convert.ToDateTime(movCaja_FechaTextBox.Text, new CultureInfo("es-ES"));
            }
            catch
            {
                MessageBox.Show("La fecha introducida es incorrecta, revísela");
                return;
            }

            // Runs control validation, including the amount check in
            // movCaja_cantidadTextBox_Validating when that box has focus.
            Validate();

            int iLastId = -1;

            // Commits the controls' edits into rowMov, so from here rowMov holds the new values
            // while obj_movimiento below holds the stored ones.
            eRP_MOVIMIENTO_CAJABindingSource.EndEdit();
            MovCajaDS.ERP_MOVIMIENTO_CAJARow rowMov = movCajaDS.ERP_MOVIMIENTO_CAJA[0];

            // Normalises the date text: parsed as es-ES, then written back with the current
            // culture's short date pattern.
            rowMov.movCaja_Fecha  = Convert.ToDateTime(movCaja_FechaTextBox.Text, new CultureInfo("es-ES")).ToShortDateString();

            ErpMovimientoCaja obj_movimiento= new ErpMovimientoCaja();
            // Stored state of the movement before this edit; its MovCajaDoc and MovCajaCantidad
            // are the old document and amount to undo.
            obj_movimiento.LoadByPrimaryKey((int)rowMov.movCaja_id);

            // Kept so the entity can be reloaded after ActualizarDatos has written the row.
            iLastId = rowMov.movCaja_id;

            #region MAS
            //comprobamos si el movimiento es de una factura
            if (obj_movimiento.MovCajaCodProveedor != null && obj_movimiento.MovCajaCodProveedor != "")
            {
                // Supplier movement that already had a document: the old invoice gets the old
                // amount back and the invoice now named on the row is charged the new amount.
                if (obj_movimiento.MovCajaDoc != null && obj_movimiento.MovCajaDoc != "")
                {
                    // Split of the stored reference: [0] Centro, [1] Registro (must parse as int),
                    // [2] Ejercicio.
                    string[] documento = obj_movimiento.MovCajaDoc.Split('\\');
                    ErpFacturasProveedor obj_fac_prov = new ErpFacturasProveedor();
                    ErpFacturasProveedor new_obj_fac_prov = new ErpFacturasProveedor();
                    // Top = 1 limits each lookup to a single invoice.
                    new_obj_fac_prov.Query.es.Top = 1;
                    obj_fac_prov.Query.es.Top = 1;
                    obj_fac_prov.Query.Where(obj_fac_prov.Query.Centro == documento[0]
                        && obj_fac_prov.Query.Registro == int.Parse(documento[1])
                        && obj_fac_prov.Query.Ejercicio == documento[2]);
                    if (obj_fac_prov.Query.Load())
                    {
                        #region sale de fac y pasa a fac
                        // The sum works with the sign btnselec gives supplier amounts in duplicate
                        // mode, minus the pending balance. Example: Total 500, Pagado 200, old
                        // amount -100: adding it gives Pagado 100; a new amount of -150 then gives
                        // Pagado 250, pending 250.
                        obj_fac_prov.Pagado = obj_fac_prov.Pagado.Value + (decimal)obj_movimiento.MovCajaCantidad.Value; //asignamos a la factura la cantidad en la que vamos a modificar en el movimiento
                        if (!rowMov.IsmovCaja_DocNull() && rowMov.movCaja_Doc != "")
                        {
                            // The old invoice is saved before the new one is checked, so the
                            // refusal path below must subtract the old amount again and save to
                            // restore it.
                            obj_fac_prov.Save();
                            documento = rowMov.movCaja_Doc.Split('\\');
                            new_obj_fac_prov.Query.Where(new_obj_fac_prov.Query.Centro == documento[0]
                            && new_obj_fac_prov.Query.Registro == int.Parse(documento[1])
                            && new_obj_fac_prov.Query.Ejercicio == documento[2]);
                            if (new_obj_fac_prov.Query.Load())
                            {
                                new_obj_fac_prov.Pagado = new_obj_fac_prov.Pagado.Value - rowMov.movCaja_cantidad;
                                // Pending below zero means overpayment. Example: Total 500, Pagado
                                // 100 after the undo and a new amount of -450 give Pagado 550, and
                                // 500 - 550 = -50, so the save is refused.
                                if ((new_obj_fac_prov.Total.Value - new_obj_fac_prov.Pagado.Value) < 0)
                                {
                                    MessageBox.Show("Imposible realizar la operación, el importe de pago supera el pendiente de la factura en : " + (new_obj_fac_prov.Total.Value - new_obj_fac_prov.Pagado.Value).ToString("n2"));
                                    obj_fac_prov.Pagado = obj_fac_prov.Pagado.Value - (decimal)obj_movimiento.MovCajaCantidad.Value; //asignamos a la factura la cantidad en la que vamos a modificar en el movimiento
                                    obj_fac_prov.Save();
                                    return;
                                }
                                else
                                    new_obj_fac_prov.Save();
                            }
                        }

                        #endregion
                    }
                }
                else  
                {
                    // No stored document: only the invoice now named on the row is charged, and
                    // the save is refused if that would make its pending negative.
                    if (!rowMov.IsmovCaja_DocNull() && rowMov.movCaja_Doc != "")
                    {
                        string[] documento = rowMov.movCaja_Doc.Split('\\');
                        ErpFacturasProveedor obj_fac_proveedor = new ErpFacturasProveedor();
                        obj_fac_proveedor.Query.es.Top = 1;
                        obj_fac_proveedor.Query.Where(obj_fac_proveedor.Query.Centro == documento[0]
                        && obj_fac_proveedor.Query.Registro == int.Parse(documento[1])
                        && obj_fac_proveedor.Query.Ejercicio == documento[2]);
                        if (obj_fac_proveedor.Query.Load())
                        {
                            // Subtracting a negative supplier amount raises Pagado by its size.
                            obj_fac_proveedor.Pagado = obj_fac_proveedor.Pagado.Value - rowMov.movCaja_cantidad;
                            if ((obj_fac_proveedor.Total.Value - obj_fac_proveedor.Pagado.Value) < 0)
                            {
                                MessageBox.Show("Imposible realizar la operación, el importe de pago supera el pendiente de la factura en : " + (obj_fac_proveedor.Total.Value - obj_fac_proveedor.Pagado.Value).ToString("n2"));
                                return;
                            }
                            obj_fac_proveedor.Save();
                        }
                    }
                }//fin del if comprobacionde factura
            }
            else//comprobamos si el movimiento es de un cliente
            {
                // Customer movements, chosen by the edited TipoDoc: 2 runs the albarán region and
                // 3 the factura region, while any other value adjusts no document. Exceptions
                // thrown inside are caught and dropped, and the method goes on to persist the row.
                try
                {
                    switch ((int)rowMov.movCaja_TipoDoc)
                    {
                        case 2://miramos el tipo de documento
                            #region albaran
                            // A stored document exists: the ErpAlbClienteMovCaja link row for this
                            // movement identifies the old albarán to credit back.
                            if(obj_movimiento.MovCajaDoc!=null && obj_movimiento.MovCajaDoc!="")
                            {
                                ErpAlbClienteMovCaja obj_alb_cliente = new ErpAlbClienteMovCaja();
                                obj_alb_cliente.Query.Where(obj_alb_cliente.Query.AlbCliCajaMovimientoFk ==rowMov.movCaja_id);
                                if (obj_alb_cliente.Query.Load())
                                {
                                    // documento is the albarán now named on the edited row.
                                    string[] documento = rowMov.movCaja_Doc.Split('\\');
                                    ErpAlbaranCliente obj_albaran = new ErpAlbaranCliente();
                                    obj_albaran.Query.Where(obj_albaran.Query.AlbaranClienteId == obj_alb_cliente.AlbaranClienteFk);
                                    if (obj_albaran.Query.Load())
                                    {
                                        // Changes are allowed only while the old albarán is not
                                        // invoiced (status 0); otherwise the save is refused with
                                        // nothing changed.
                                        if (obj_albaran.AlbaranClienteStatusFacturado.Value == 0)
                                        {
                                            if (rowMov.movCaja_fpago_fk == FormasPagoCN.FormaPagoEfectivo())
                                            {
                                                // Cash-limit check on the new albarán. Example with
                                                // a limit of 1000: 800 already cashed including this
                                                // movement's old 300, plus a new 300, gives 1100;
                                                // the movement was cash and on the same document, so
                                                // 300 comes off, leaving 800, which passes.
                                                decimal dSuma = rowMov.movCaja_cantidad + AlbaranClienteCN.cobros_albaran_efectivo(documento[0], int.Parse(documento[1]), documento[2]);
                                                //antes el cobro ya era en efectivo, entonces restamos primero la cantidad del movimiento para obtener la cantidad que ya estaba cobrada excepto la que vamos a modificar, si el movimiento se ha modificado
                                                if (obj_movimiento.MovCajaFpagoFk.GetValueOrDefault() == FormasPagoCN.FormaPagoEfectivo()
                                                    &&  rowMov.movCaja_Doc ==obj_movimiento.MovCajaDoc)
                                                    dSuma = dSuma - obj_movimiento.MovCajaCantidad.GetValueOrDefault();

                                                // Absolute values are compared, so negative totals
                                                // are held to the same limit as positive ones.
                                                if(Math.Abs(dSuma)>Math.Abs(efectivo))
                                                {
                                                    decimal dDiferencia=Math.Abs(dSuma)-Math.Abs(efectivo);
                                                    mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: "+obj_albaran.AlbaranClienteSerie+"-"+obj_albaran.AlbaranClienteNum.ToString()+"/"+obj_albaran.AlbaranClienteEjercicio+". Superará en: "+dDiferencia.ToString("n2")+", el Importe Máximo en Efectivo. Imposible Realizar la Operación",false);
                                                    return;
                                                }

                                            }

                                            // Undo on the old albarán: its pending grows by the
                                            // old amount and is saved at once, which is why the
                                            // refusal path below subtracts it again.
                                            obj_albaran.AlbaranClientePendiente = obj_albaran.AlbaranClientePendiente + obj_movimiento.MovCajaCantidad.Value;
                                            obj_albaran.Save();


                                            // Looks up the new albarán by serie, number and
                                            // ejercicio, then repoints the link row to it with the
                                            // new amount.
                                            ErpAlbaranCliente obj_albaran_nuevo = new ErpAlbaranCliente();
                                            obj_albaran_nuevo.Query.Where(obj_albaran_nuevo.Query.AlbaranClienteSerie == documento[0] &
                                                obj_albaran_nuevo.Query.AlbaranClienteNum == documento[1] & obj_albaran_nuevo.Query.AlbaranClienteEjercicio == documento[2]);
                                            if (obj_albaran_nuevo.Query.Load())
                                            {
                                                obj_alb_cliente.AlbaranClienteFk = obj_albaran_nuevo.AlbaranClienteId;
                                                obj_alb_cliente.AlbCliCajaCantidad = rowMov.movCaja_cantidad;
                                            }

                                            // When old and new are the same albarán, the lookup
                                            // ran after the undo was saved and sees its result.
                                            // Example: pending 100 plus old 30 gives 130; a new
                                            // amount of 50 leaves 80, while 150 leaves -20 and is
                                            // refused.
                                            obj_albaran_nuevo.AlbaranClientePendiente = obj_albaran_nuevo.AlbaranClientePendiente - rowMov.movCaja_cantidad;

                                            if (obj_albaran_nuevo.AlbaranClientePendiente.Value < 0)
                                            {
                                                MessageBox.Show("Imposible realizar la operación, el importe de cobro supera el pendiente del albarán: " + obj_albaran_nuevo.AlbaranClientePendiente.Value.ToString("n2"));
                                                // Refusal puts the old albarán's pending back to its
                                                // value before the undo.
                                                obj_albaran.AlbaranClientePendiente = obj_albaran.AlbaranClientePendiente - obj_movimiento.MovCajaCantidad.Value;
                                                obj_albaran.Save();
                                                return;
                                            }
                                            else
                                                obj_albaran_nuevo.Save();
                                        }
                                        else
                                        {
                                            MessageBox.Show("Imposible realizar la operación, el albarán ya esta facturado");
                                            return;
                                        }
                                    }
                                    // Saves the repointed link row; this runs only when the link
                                    // row was found.
                                    obj_alb_cliente.Save();
                                }
                            }
                            else
                            {
                                // No stored document: if the edited row now names an albarán, a
                                // new link row is built for it, and both the link and the
                                // albarán's reduced pending are saved only after the invoiced,
                                // cash-limit and pending checks pass.
                                if (!rowMov.IsmovCaja_DocNull() && rowMov.movCaja_Doc != "")
                                {
                                    string[] documento = rowMov.movCaja_Doc.Split('\\');
                                    ErpAlbaranCliente obj_albaran_nuevo = new ErpAlbaranCliente();
                                    obj_albaran_nuevo.Query.Where(obj_albaran_nuevo.Query.AlbaranClienteSerie == documento[0] &
                                        obj_albaran_nuevo.Query.AlbaranClienteNum == documento[1] & obj_albaran_nuevo.Query.AlbaranClienteEjercicio == documento[2]);
                                    ErpAlbClienteMovCaja obj_alb_cliente = new ErpAlbClienteMovCaja();
                                    if(obj_albaran_nuevo.Query.Load())
                                    {
                                        obj_alb_cliente.AddNew();
                                        obj_alb_cliente.AlbaranClienteFk = obj_albaran_nuevo.AlbaranClienteId;
                                        obj_alb_cliente.AlbCliCajaCantidad = rowMov.movCaja_cantidad;
                                        // Parsed with the current culture, the same culture used
                                        // to write the date at the top of this method.
                                        obj_alb_cliente.AlbCliCajaFecha = Convert.ToDateTime(rowMov.movCaja_Fecha);
                                        obj_alb_cliente.AlbCliCajaMovimientoFk = rowMov.movCaja_id;

                                        
                                        if (obj_albaran_nuevo.AlbaranClienteStatusFacturado.Value == 0)
                                        {
                                            if (rowMov.movCaja_fpago_fk == FormasPagoCN.FormaPagoEfectivo())
                                            {
                                                // No old amount is taken off here because the
                                                // movement was not yet linked to this albarán.
                                                decimal dSuma = rowMov.movCaja_cantidad + AlbaranClienteCN.cobros_albaran_efectivo(obj_albaran_nuevo.AlbaranClienteSerie, obj_albaran_nuevo.AlbaranClienteNum.GetValueOrDefault(), obj_albaran_nuevo.AlbaranClienteEjercicio);

                                                if (Math.Abs(dSuma) > Math.Abs(efectivo))
                                                {
                                                    decimal dDiferencia = Math.Abs(dSuma) - Math.Abs(efectivo);
                                                    mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + obj_albaran_nuevo.AlbaranClienteSerie + "-" + obj_albaran_nuevo.AlbaranClienteNum.ToString() + "/" + obj_albaran_nuevo.AlbaranClienteEjercicio + ". Superará en: " + dDiferencia.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
                                                    return;
                                                }

                                            }

                                            obj_albaran_nuevo.AlbaranClientePendiente =  obj_albaran_nuevo.AlbaranClientePendiente - rowMov.movCaja_cantidad;

                                            if (obj_albaran_nuevo.AlbaranClientePendiente.Value < 0)
                                            {
                                                MessageBox.Show("Imposible realizar la operación, el importe de pago supera el pendiente del albarán en : " + obj_albaran_nuevo.AlbaranClientePendiente.Value.ToString("n2"));
                                                return;
                                            }
                                            else
                                            {
                                                obj_albaran_nuevo.Save();
                                                obj_alb_cliente.Save();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("Imposible realizar la operación, el albarán a asignar el apunte está facturado");
                                            return;
                                        }
                                        
                                    }

                                }
                            }
                            #endregion
                            break;
                        case 3:
                            #region factura
                            // Invoice with a stored document. Here doc_nuevo is split from the
                            // stored movement, the old invoice, and doc_viejo from the edited row,
                            // the new invoice.
                            if (obj_movimiento.MovCajaDoc != null && obj_movimiento.MovCajaDoc != "")
                            {
                                string[] doc_nuevo = obj_movimiento.MovCajaDoc.Split('\\');
                                string[] doc_viejo = rowMov.movCaja_Doc.Split('\\');

                                // Cash-limit check against the new invoice, following the same
                                // rule as the albarán branch.
                                if (rowMov.movCaja_fpago_fk == FormasPagoCN.FormaPagoEfectivo())
                                {
                                    decimal dSuma = rowMov.movCaja_cantidad + FacturasCN.cobros_factura_efectivo(doc_viejo[0], int.Parse(doc_viejo[1]), doc_viejo[2]);
                                    //antes el cobro ya era en efectivo, entonces restamos primero la cantidad del movimiento para obtener la cantidad que ya estaba cobrada excepto la que vamos a modificar, si el movimiento se ha modificado
                                    if (obj_movimiento.MovCajaFpagoFk.GetValueOrDefault() == FormasPagoCN.FormaPagoEfectivo()
                                        && rowMov.movCaja_Doc == obj_movimiento.MovCajaDoc)
                                        dSuma = dSuma - obj_movimiento.MovCajaCantidad.GetValueOrDefault();

                                    if (Math.Abs(dSuma) > Math.Abs(efectivo))
                                    {
                                        decimal dDiferencia = Math.Abs(dSuma) - Math.Abs(efectivo);
                                        mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + doc_viejo[0] + "-" + doc_viejo[1] + "/" + doc_viejo[2] + ". Superará en: " + dDiferencia.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
                                        return;
                                    }

                                }


                                // Loads the old invoice, then collects the ids of the albaranes
                                // invoiced on it for the mixed-invoice check.
                                ErpFacturasEmitidas obj_factura = new ErpFacturasEmitidas();
                                obj_factura.Query.es.Top = 1;
                                obj_factura.Query.Where(obj_factura.Query.SerieFactura == doc_nuevo[0] &
                                    obj_factura.Query.NumeroFactura == int.Parse(doc_nuevo[1]) & obj_factura.Query.EjercicioFactura == doc_nuevo[2]);
                                if (obj_factura.Query.Load())
                                {
                                    //Comprobamos que no sea una factura mixta
                                    List<int> lstAlbaranId = new List<int>();
                                    ErpAlbaranClienteCollection obj_ercAlb = new ErpAlbaranClienteCollection();
                                    obj_ercAlb.Query.Where(obj_ercAlb.Query.AlbaranClienteNumeroFactura == obj_factura.NumeroFactura & obj_ercAlb.Query.AlbaranClienteSerieFactura == obj_factura.SerieFactura
                                        & obj_ercAlb.Query.AlbaranClienteFacturaEjercicio == obj_factura.EjercicioFactura);

                                    if (obj_ercAlb.Query.Load())
                                        foreach (ErpAlbaranCliente obj_alb in obj_ercAlb)
                                            lstAlbaranId.Add(obj_alb.AlbaranClienteId.GetValueOrDefault());

                                    // When FacturasCN.CompruebaAlbaranMixto returns false, the old
                                    // amount is removed from the old invoice's Cobrado; a true
                                    // result refuses the edit.
                                    if (!FacturasCN.CompruebaAlbaranMixto(lstAlbaranId))
                                    {
                                        //Primero anulamos el cobrado de la factura a modificar
                                        FacturasCN.Actualiza_Cobrado_Factura(obj_factura.SerieFactura, obj_factura.NumeroFactura.Value, obj_factura.EjercicioFactura.Value, -1 * obj_movimiento.MovCajaCantidad.Value);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Imposible Realizar modificación de un apunte de cobro de una factura mixta");
                                        return;
                                    }
                                    //Ahora asignamos el cobrado correspondiente
                                    ErpFacturasEmitidas obj_factura2 = new ErpFacturasEmitidas();
                                    // New invoice. Example of the check below: TotalCobrar 300,
                                    // Cobrado 250 and a new amount of 80 give 300 - 330 = -30, so
                                    // the old amount is put back on the old invoice and the save
                                    // is refused.
                                    obj_factura2.Query.es.Top = 1;
                                    obj_factura2.Query.Where(obj_factura2.Query.SerieFactura == doc_viejo[0] &
                                    obj_factura2.Query.NumeroFactura == int.Parse(doc_viejo[1]) & obj_factura2.Query.EjercicioFactura == doc_viejo[2]);
                                    obj_factura2.Query.Load();

                                    decimal dDiferencia = obj_factura2.TotalCobrar.Value - (obj_factura2.Cobrado.Value+rowMov.movCaja_cantidad);
                                    if (dDiferencia < 0)
                                    {
                                        // Restores the Cobrado that was removed from the old
                                        // invoice before refusing.
                                        FacturasCN.Actualiza_Cobrado_Factura(obj_factura.SerieFactura, obj_factura.NumeroFactura.Value, obj_factura.EjercicioFactura.Value, obj_movimiento.MovCajaCantidad.Value);
                                        MessageBox.Show("Imposible realizar la operación, el importe de cobro supera el pendiente de la factura: " + dDiferencia.ToString("n2"));
                                        return;
                                    }
                                    else
                                        //Teniendo ya realizadas todas las comprobaciones procedemos a aplicar el ajuste del cobrado
                                        FacturasCN.Actualiza_Cobrado_Factura(obj_factura2.SerieFactura, obj_factura2.NumeroFactura.Value, obj_factura2.EjercicioFactura.Value, rowMov.movCaja_cantidad);


                                }
                            }
                            else
                            {
                                // No stored document: the invoice on the edited row is checked for
                                // the cash limit, mixed albaranes and pending, then its Cobrado
                                // grows by the new amount.
                                if (!rowMov.IsmovCaja_DocNull() && rowMov.movCaja_Doc != "")
                                {
                                    string[] documento = rowMov.movCaja_Doc.Split('\\');
                                    ErpFacturasEmitidas obj_factura = new ErpFacturasEmitidas();
                                    obj_factura.Query.es.Top = 1;
                                    obj_factura.Query.Where(obj_factura.Query.SerieFactura == documento[0] &
                                    obj_factura.Query.NumeroFactura == int.Parse(documento[1]) & obj_factura.Query.EjercicioFactura == documento[2]);
                                    obj_factura.Query.Load();

                                    if (rowMov.movCaja_fpago_fk == FormasPagoCN.FormaPagoEfectivo())
                                    {
                                        decimal dSuma = rowMov.movCaja_cantidad + FacturasCN.cobros_factura_efectivo(documento[0], int.Parse(documento[1]), documento[2]);

                                        if (Math.Abs(dSuma) > Math.Abs(efectivo))
                                        {
                                            decimal dDiferencia = Math.Abs(dSuma) - Math.Abs(efectivo);
                                            mbox.msgbox("El Importe Total Cobrado en Efectivo del Documento: " + documento[0] + "-" + int.Parse(documento[1]).ToString() + "/" + documento[2] + ". Superará en: " + dDiferencia.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación", false);
                                            return;
                                        }

                                    }

                                    List<int> lstAlbaranId = new List<int>();
                                    ErpAlbaranClienteCollection obj_ercAlb = new ErpAlbaranClienteCollection();
                                    obj_ercAlb.Query.Where(obj_ercAlb.Query.AlbaranClienteNumeroFactura == obj_factura.NumeroFactura & obj_ercAlb.Query.AlbaranClienteSerieFactura == obj_factura.SerieFactura
                                        & obj_ercAlb.Query.AlbaranClienteFacturaEjercicio == obj_factura.EjercicioFactura);

                                    if (obj_ercAlb.Query.Load())
                                        foreach (ErpAlbaranCliente alb in obj_ercAlb)
                                            lstAlbaranId.Add(alb.AlbaranClienteId.GetValueOrDefault());

                                    if (!FacturasCN.CompruebaAlbaranMixto(lstAlbaranId))
                                    {
                                        // Example: TotalCobrar 300, Cobrado 100 and a new amount
                                        // of 250 give -50, refused; 200 gives 0 and passes.
                                        decimal dDiferencia = obj_factura.TotalCobrar.Value - (obj_factura.Cobrado.Value+rowMov.movCaja_cantidad);
                                        if (dDiferencia < 0)
                                        {
                                            MessageBox.Show("Imposible realizar la operación, el importe de cobro supera el pendiente de la factura: " + dDiferencia.ToString("n2"));
                                            return;
                                        }

                                        FacturasCN.Actualiza_Cobrado_Factura(obj_factura.SerieFactura, obj_factura.NumeroFactura.Value, obj_factura.EjercicioFactura.Value, rowMov.movCaja_cantidad);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Imposible Realizar modificación de un apunte de cobro de una factura mixta");
                                        return;
                                    }
                                }
                            }
                            #endregion
                            break;
                    }
                }
                catch
                {
                }
            }
            #endregion
            // Reached only when no check refused the edit; writes rowMov, including its document
            // and amount, through MovimientoCajaCN.
            MovimientoCajaCN.ActualizarDatos(movCajaDS);

            // Reloaded after the row is written so the fields set below go on top of the new
            // values.
            ErpMovimientoCaja obj_movimiento_p= new ErpMovimientoCaja();
            obj_movimiento_p.LoadByPrimaryKey(iLastId);

            // A key is stored only when a real key (index above 0) is chosen and the combo is
            // visible and enabled; the payment-method handler disables it for cash, and in that
            // case the key is cleared here.
            if (this.comboBoxclavetesoreria.SelectedIndex != -1 && this.comboBoxclavetesoreria.SelectedIndex > 0 && this.comboBoxclavetesoreria.Visible && this.comboBoxclavetesoreria.Enabled)
            {
                // lista_claves is indexed like the combo. Example: index 2 with keys A and B
                // stores B.
                obj_movimiento_p.MovCajaClaveCobro = this.lista_claves[this.comboBoxclavetesoreria.SelectedIndex];
            }
            else
            {
                obj_movimiento_p.MovCajaClaveCobro = null;
            }

            // Logs an unread ErpEnlaceRevision entry only when the contab box differs from its
            // value at load; the text names the client when there is one, otherwise the supplier.
            if(this.estado_cobro!=this.checkBoxcontab.Checked)
            {
                ErpEnlaceRevisionCollection new_enlaces= new ErpEnlaceRevisionCollection();
                ErpEnlaceRevision new_enlace= new_enlaces.AddNew();

                if (obj_movimiento_p.MovCajaCodCliente != null)
                {
                    new_enlace.Descripcion = "El movimiento de cobro del cliente: " + obj_movimiento_p.MovCajaCodCliente + " documento :" + obj_movimiento_p.MovCajaDoc;
                }
                else
                    new_enlace.Descripcion = "El movimiento de cobro del proveedor: " + obj_movimiento_p.MovCajaCodProveedor + " documento :" + obj_movimiento_p.MovCajaDoc;

                // estado_cobro true means the box was checked at load, so the user has now cleared
                // it.
                if(this.estado_cobro)
                {
                    new_enlace.Descripcion+=" ha sido DESMARCADO como contabilizado manualmente";
                }
                else
                {
                    new_enlace.Descripcion+=" ha sido MARCADO como contabilizado manualmente";
                }

                new_enlace.Visto=false;
                new_enlaces.Save();
            }

            obj_movimiento_p.CecontaContab=this.checkBoxcontab.Checked;

            // ACTUALIZAR AHORA EL OTRO MOVIMIENTO SI ES QUE DÓ O DEBE DE HABERLO
            if (obj_movimiento_p.MovCajaCajaOperacion.GetValueOrDefault() != 0) // MUEVE DE UNA CAJA A OTRA
            {
                // Box-to-box transfer: when MovCajaCajaOperacion and MovCajaIdAgrupa are set, the
                // other movement in the same group receives this amount times valor (-1). Example:
                // 50 here sets -50 there.
                ErpMovimientoCaja obj_movP = new ErpMovimientoCaja();
                if (obj_movimiento_p.MovCajaIdAgrupa.GetValueOrDefault() != 0) // SI TIENE AGRUPADOR BUSCAR EL MOVIMIENTO
                {
                    obj_movP.Query.Where(obj_movP.Query.MovCajaIdAgrupa == obj_movimiento_p.MovCajaIdAgrupa.GetValueOrDefault()
                        && obj_movP.Query.MovCajaId != obj_movimiento_p.MovCajaId.GetValueOrDefault());
                    if (obj_movP.Query.Load())
                    {
                        obj_movP.MovCajaCantidad = obj_movimiento_p.MovCajaCantidad * (decimal)valor;
                        obj_movP.Save();
                    }
                }
            }

            // Saves the treasury key and contab flag after the paired movement.
            obj_movimiento_p.Save();

            // In duplicate mode Yes reruns the Load handler, which clones the movement just saved
            // (m_iMovimientoId now points to it) and shows that new copy.
            if (modo_duplicado)
            {
                if (MessageBox.Show("¿ Desea duplicar otro apunte ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    frmDetalleMovimiento_Load(sender, new EventArgs());
                }
                else
                    this.Close();
            }
            else
                this.Close();
        }

        /// <summary>
        /// Deletes the movement after confirmation, first undoing its stored effect on the linked
        /// document: supplier invoice Pagado, albarán pending and link row, or issued invoice
        /// Cobrado. Movements of tipo 5 instead reopen the linked ErpVencimientosNomina. Each
        /// refusal returns before the row is deleted.
        /// </summary>
        private void bEliminar_Click(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Está seguro de borrar el movimiento?","Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, false) == DialogResult.Yes)
            {
                MovCajaDS.ERP_MOVIMIENTO_CAJARow rowMov = movCajaDS.ERP_MOVIMIENTO_CAJA[0];

                //antes de borrar comprobamos si es un cobro a un cliente o a un proveedor
                if (rowMov.movCaja_tipo != 5)
                {
                    // Loaded for the stored supplier code, document and amount, which drive the
                    // undo.
                    ErpMovimientoCaja obj_movimiento = new ErpMovimientoCaja();
                    obj_movimiento.LoadByPrimaryKey((int)rowMov.movCaja_id);
                    if (obj_movimiento.MovCajaCodProveedor != null && obj_movimiento.MovCajaCodProveedor != "")
                    {
                        if (!rowMov.IsmovCaja_DocNull() && rowMov.movCaja_Doc != "")
                        {
                            // The document comes from the bound row, which may carry an unsaved
                            // reassignment from btnselec, while the amount comes from the stored
                            // movement.
                            string[] documento = rowMov.movCaja_Doc.Split('\\');
                            ErpFacturasProveedor obj_fac_proveedor = new ErpFacturasProveedor();
                            obj_fac_proveedor.Query.es.Top = 1;
                            obj_fac_proveedor.Query.Where(obj_fac_proveedor.Query.Centro == documento[0]
                            && obj_fac_proveedor.Query.Registro == int.Parse(documento[1])
                            && obj_fac_proveedor.Query.Ejercicio == documento[2]);
                            if (obj_fac_proveedor.Query.Load())
                            {
                                // Adding the stored amount back is the inverse of the new-invoice
                                // step in bGuardar.
                                obj_fac_proveedor.Pagado = obj_fac_proveedor.Pagado.Value + obj_movimiento.MovCajaCantidad.Value;
                                obj_fac_proveedor.Save();
                            }
                        }
                    }
                    else
                    {
                        // Only TipoDoc 2 and 3 touch a document; any other type deletes the
                        // movement with no adjustment.
                        switch ((int)rowMov.movCaja_TipoDoc)
                        {
                            case 2://miramos el tipo de documento
                                ErpAlbClienteMovCaja obj_alb_cliente = new ErpAlbClienteMovCaja();
                                obj_alb_cliente.Query.Where(obj_alb_cliente.Query.AlbCliCajaMovimientoFk == rowMov.movCaja_id);
                                if (obj_alb_cliente.Query.Load())
                                {

                                    ErpAlbaranCliente obj_albaran = new ErpAlbaranCliente();
                                    obj_albaran.Query.Where(obj_albaran.Query.AlbaranClienteId == obj_alb_cliente.AlbaranClienteFk);
                                    if (obj_albaran.Query.Load())
                                    {
                                        // An invoiced albarán blocks the delete; otherwise its
                                        // pending grows by the stored amount.
                                        if (obj_albaran.AlbaranClienteStatusFacturado.Value == 0)
                                        {
                                            obj_albaran.AlbaranClientePendiente = obj_albaran.AlbaranClientePendiente + obj_movimiento.MovCajaCantidad.Value;
                                            obj_albaran.Save();
                                        }
                                        else
                                        {
                                            MessageBox.Show("Imposible realizar la operación, el albarán ya esta facturado");
                                            return;
                                        }
                                    }
                                    // The link row is removed whether or not the albarán itself
                                    // was found.
                                    obj_alb_cliente.MarkAsDeleted();
                                    obj_alb_cliente.Save();

                                }
                                break;
                            case 3:
                                #region factura
                                // Only the stored document counts here; Cobrado drops by the
                                // stored amount unless the invoice is mixed, and a mixed invoice
                                // blocks the delete.
                                if (obj_movimiento.MovCajaDoc != null && obj_movimiento.MovCajaDoc != "")
                                {
                                    string[] doc_nuevo = obj_movimiento.MovCajaDoc.Split('\\');

                                    ErpFacturasEmitidas obj_factura = new ErpFacturasEmitidas();
                                    obj_factura.Query.es.Top = 1;
                                    obj_factura.Query.Where(obj_factura.Query.SerieFactura == doc_nuevo[0] &
                                        obj_factura.Query.NumeroFactura == int.Parse(doc_nuevo[1]) & obj_factura.Query.EjercicioFactura == doc_nuevo[2]);
                                    if (obj_factura.Query.Load())
                                    {
                                        //Comprobamos que no sea una factura mixta
                                        List<int> lstAlbaranId = new List<int>();
                                        ErpAlbaranClienteCollection obj_ercAlb = new ErpAlbaranClienteCollection();
                                        obj_ercAlb.Query.Where(obj_ercAlb.Query.AlbaranClienteNumeroFactura == obj_factura.NumeroFactura & obj_ercAlb.Query.AlbaranClienteSerieFactura == obj_factura.SerieFactura
                                            & obj_ercAlb.Query.AlbaranClienteFacturaEjercicio == obj_factura.EjercicioFactura);

                                        if (obj_ercAlb.Query.Load())
                                            foreach (ErpAlbaranCliente obj_alb in obj_ercAlb)
                                                lstAlbaranId.Add(obj_alb.AlbaranClienteId.GetValueOrDefault());

                                        if (!FacturasCN.CompruebaAlbaranMixto(lstAlbaranId))
                                            FacturasCN.Actualiza_Cobrado_Factura(obj_factura.SerieFactura, obj_factura.NumeroFactura.Value, obj_factura.EjercicioFactura.Value, -1 * obj_movimiento.MovCajaCantidad.Value);
                                        else
                                        {
                                            MessageBox.Show("Imposible eliminar un cobro sobre una factura mixta, Restablece el cobrado de la factura desde la lista de facturas.");
                                            return;
                                        }
                                    }
                                }
                                #endregion
                                break;
                        }
                    }
                }
                else //Tenemos que actualizar el importe de la nomina correspondiente al anticipo hecho
                {
                    // Tipo 5: MovcajaIdImpuesto points to an ErpVencimientosNomina record. If it
                    // has a PRESTPrestamoFk, its PRESTImpAmorti is added back to that
                    // ErpPrestamosCab's SaldoPte, and the record is then marked unpaid with
                    // PRESTSaldoPdte and FechaPago cleared.
                    ErpMovimientoCaja obj_movimiento = new ErpMovimientoCaja();
                    if (obj_movimiento.LoadByPrimaryKey((int)rowMov.movCaja_id))
                    {
                        if (obj_movimiento.MovcajaIdImpuesto.HasValue)
                        {
                            ErpVencimientosNomina obj_vto = new ErpVencimientosNomina();
                            if (obj_vto.LoadByPrimaryKey(obj_movimiento.MovcajaIdImpuesto.GetValueOrDefault()))
                            {
                                if (obj_vto.PRESTPrestamoFk.HasValue)
                                {
                                    ErpPrestamosCab obj_presamo = new ErpPrestamosCab();
                                    if (obj_presamo.LoadByPrimaryKey(obj_vto.PRESTPrestamoFk.GetValueOrDefault()))
                                    {
                                        obj_presamo.SaldoPte = obj_presamo.SaldoPte + obj_vto.PRESTImpAmorti.GetValueOrDefault();
                                        obj_presamo.Save();
                                    }
                                }

                                obj_vto.PRESTSaldoPdte = null;
                                obj_vto.Pagado = false;
                                obj_vto.FechaPago = null;
                                obj_vto.Save();

                                obj_vto = null;
                                obj_movimiento = null;
                            }
                        }
                    }
                }
                // Marks the row deleted; ActualizarDatos then removes it from the database.
                rowMov.Delete();
                MovimientoCajaCN.ActualizarDatos(movCajaDS);
                mbox.msgbox("Movimiento eliminado",false);
                this.Close();
            }
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rejects text that decimal.Parse cannot read in the current culture; setting Cancel keeps
        /// focus in the box until the amount is valid.
        /// </summary>
        private void movCaja_cantidadTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                decimal dValue = decimal.Parse(movCaja_cantidadTextBox.Text);
            }
            catch
            {
                mbox.msgbox("Indique una cantidad correcta",false);
                e.Cancel = true;
            }
        }

        private void movCaja_FechaLabel_Click(object sender, EventArgs e)
        {

        }

        private void movCaja_FechaTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void movCaja_horaLabel_Click(object sender, EventArgs e)
        {

        }

        private void movCaja_horaTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void movCaja_CodCajeroLabel_Click(object sender, EventArgs e)
        {

        }

        private void movCaja_CodCajeroTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void movCaja_fpago_fkLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the selected payment method is cash and CajasVirtual.CFG does not exist, the
        /// treasury key is reset to Ninguna and locked, so bGuardar stores no key; any other method
        /// unlocks it. Conversion errors on SelectedValue are swallowed.
        /// </summary>
        private void movCaja_fpago_fkComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int fpago_id = Convert.ToInt32(this.movCaja_fpago_fkComboBox.SelectedValue);

                if (fpago_id == FormasPagoCN.FormaPagoEfectivo() && !galriVik.Genericas.Funciones_Estandar.existe_cfg("CajasVirtual.CFG"))
                {
                    this.comboBoxclavetesoreria.SelectedIndex = 0;
                    this.comboBoxclavetesoreria.Enabled = false;
                }
                else
                {
                    this.comboBoxclavetesoreria.Enabled = true;
                }
            }
            catch
            {
            }
        }

        private void movCaja_cantidadLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attaches a document to the in-memory row only; nothing is saved here, and bGuardar
        /// applies the change. Supplier movements pick a supplier invoice, while customer movements
        /// pick by TipoDoc, with the type asked first when the stored movement has no document.
        /// </summary>
        private void btnselec_Click(object sender, EventArgs e)
        {
            MovCajaDS.ERP_MOVIMIENTO_CAJARow rowMov= movCajaDS.ERP_MOVIMIENTO_CAJA[0];
            ErpMovimientoCaja obj_movimiento= new ErpMovimientoCaja();
            obj_movimiento.LoadByPrimaryKey((int)rowMov.movCaja_id);

            //comprobamos si mejor selecionar el tipo de documento
            if(obj_movimiento.MovCajaCodProveedor!=null && obj_movimiento.MovCajaCodProveedor!="")
            {
                #region es una factura de proveedor
                galriVik.FacturasProv.FrmSeleccionaFacturaProv frm_prov;

                if (obj_movimiento.MovCajaCodProveedor != "")
                    frm_prov = new galriVik.FacturasProv.FrmSeleccionaFacturaProv(int.Parse(obj_movimiento.MovCajaCodProveedor));
                else
                {
                    frm_prov = new galriVik.FacturasProv.FrmSeleccionaFacturaProv();
                }
                frm_prov.ShowDialog();
                frm_prov.Dispose();

                // seleccionado is -1 when the dialog closed without a choice.
                id_fac = frm_prov.seleccionado;
                if (id_fac != -1)
                {
                    ErpFacturasProveedor obj_fac_prov = new ErpFacturasProveedor();
                    obj_fac_prov.LoadByPrimaryKey(id_fac);
                    // Builds the Centro\Registro\Ejercicio reference that bGuardar and bEliminar
                    // split on backslash.
                    rowMov.movCaja_Doc = obj_fac_prov.Centro + "\\" + obj_fac_prov.Registro + "\\" + obj_fac_prov.Ejercicio;

                    if(this.modo_duplicado)
                    {
                        // Duplicate mode pays the whole pending amount as a negative value.
                        // Example: Total 500 and Pagado 200 give -300.
                        rowMov.movCaja_cantidad=decimal.MinusOne* (obj_fac_prov.Total.Value - obj_fac_prov.Pagado.Value);
                    }
                }
                #endregion
            }
            else
            {
                #region es un documento de cliente
                //primero miramos si no se indico tipo de doc
                if (obj_movimiento.MovCajaDoc == null || obj_movimiento.MovCajaDoc == "")
                {
                    // Only asked when the stored movement has no document; a result of -1 returns
                    // and leaves the row unchanged.
                    galriVik.Genericas.FrmSeleccionTipoDoc frmtipo = new Genericas.FrmSeleccionTipoDoc();
                    frmtipo.ShowDialog();
                    frmtipo.Dispose();
                    if (frmtipo.seleccion == -1)
                        return;
                    else
                        rowMov.movCaja_TipoDoc = frmtipo.seleccion;
                }
                // 1 picks a presupuesto, 2 an albarán and 3 an invoice, matching the regions
                // below.
                switch ((int)rowMov.movCaja_TipoDoc)
                {
                    case 1:
                        #region es un presupusto
                        galriVik.Presupuestos.FrmSeleccionaPresupuesto frm_presupuesto= new galriVik.Presupuestos.FrmSeleccionaPresupuesto(rowMov.movCaja_CodCliente.ToString());
                        frm_presupuesto.ShowDialog();
                        frm_presupuesto.Dispose();
                        id_fac = frm_presupuesto.seleccionado;
                        if (id_fac != -1)
                        {
                            ErpPresupuesto obj_presupuesto= new ErpPresupuesto();
                            obj_presupuesto.LoadByPrimaryKey(id_fac);
                            rowMov.movCaja_Doc = obj_presupuesto.PresupuestoSerie + "\\" + obj_presupuesto.PresupuestoNum + "\\" + obj_presupuesto.PresupuestoEjercicio.ToString();
                        }
                        #endregion
                        break;
                    case 2://miramos el tipo de documento
                        #region es un albaran
                        ErpAlbaranCliente obj_albCliente= new ErpAlbaranCliente();
                        // If an albarán is already stored, reassignment is refused when that
                        // albarán is invoiced (status 1) or cannot be found.
                        if(obj_movimiento.MovCajaDoc != null && obj_movimiento.MovCajaDoc!="")
                        {
                            string[] documento=obj_movimiento.MovCajaDoc.Split('\\');
                            
                            obj_albCliente.Query.Where(obj_albCliente.Query.AlbaranClienteSerie==documento[0] &
                                obj_albCliente.Query.AlbaranClienteNum==int.Parse(documento[1]) & obj_albCliente.Query.AlbaranClienteEjercicio==documento[2]);
                            if(obj_albCliente.Query.Load())
                            {
                                if (obj_albCliente.AlbaranClienteStatusFacturado.Value == 1)
                                {
                                    MessageBox.Show("Imposible realizar la operación, no se puede asignar otro documento al apunte, puesto que el albarán al que pertence está facturado");
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("El albarán no se encontro");
                                return;
                            }
                        }

                        string doc="";
                        int iOpcionAMostrarId = (int)Genericas.VentanasSeleccion.TPVAlbaranClientePendFact;
                        // Lists the customer's albaranes through frmSelectorCodigos; an empty
                        // result leaves the row as it was.
                        doc=galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado((Genericas.VentanasSeleccion)iOpcionAMostrarId, rowMov.movCaja_CodCliente.ToString(), true, false, true).ToString();

                        if (doc.Trim() != "")
                        {
                            // Pipes in the selector's result become backslashes to match the
                            // stored document format.
                            doc = doc.Replace('|', '\\');
                            ErpAlbaranCliente obj_alb_prov = new ErpAlbaranCliente();
                            string[] documento = doc.Split('\\');
                            obj_alb_prov.Query.Where(obj_alb_prov.Query.AlbaranClienteSerie == documento[0] &
                                obj_alb_prov.Query.AlbaranClienteNum == int.Parse(documento[1]) & obj_alb_prov.Query.AlbaranClienteEjercicio == documento[2]);
                            if (doc != "" && obj_alb_prov.Query.Load())
                            {
                                // Only an albarán that is not invoiced is assigned; in duplicate
                                // mode the amount becomes its full pending.
                                if (obj_alb_prov.AlbaranClienteStatusFacturado == 0)
                                {
                                    rowMov.movCaja_Doc = doc;

                                    if(this.modo_duplicado)
                                        rowMov.movCaja_cantidad=obj_alb_prov.AlbaranClientePendiente.Value;

                                }
                                else
                                    MessageBox.Show("Imposible asignar documento, El albarán seleccionado está facturado.");
                            }

                        }
                        #endregion
                        break;
                    case 3:
                        #region es una factura
                        galriVik.Facturas.FrmSeleccionaFactura frm_factura= new galriVik.Facturas.FrmSeleccionaFactura(rowMov.movCaja_CodCliente.ToString());
                        frm_factura.ShowDialog();
                        frm_factura.Dispose();
                        id_fac = frm_factura.seleccionado;
                        if (id_fac != -1)
                        {
                            ErpFacturasEmitidas obj_factura = new ErpFacturasEmitidas();
                            obj_factura.LoadByPrimaryKey(id_fac);
                            rowMov.movCaja_Doc = obj_factura.SerieFactura + "\\" + obj_factura.NumeroFactura + "\\" + obj_factura.EjercicioFactura.ToString();
                            if(this.modo_duplicado)
                            {
                                // Duplicate mode sets the amount to the invoice's unpaid part,
                                // TotalCobrar minus Cobrado.
                                rowMov.movCaja_cantidad=obj_factura.TotalCobrar.Value-obj_factura.Cobrado.Value;
                            }
                        }
                        #endregion
                        break;
                }
                #region controlfalla
                // When no document ended up on the row, TipoDoc falls back to 2.
                if (rowMov.IsmovCaja_DocNull() || rowMov.movCaja_Doc=="")
                        rowMov.movCaja_TipoDoc = 2;
                
                #endregion
                #endregion
            }
        }

        /// <summary>
        /// Prints the receipt from the saved record, so unsaved edits are not printed. Movements
        /// with a client or supplier code use ImprimirMovientoCaja and others the treasury variant;
        /// both get the box code from CajaCN.CajaToCodigo.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            ErpMovimientoCaja oMov = new ErpMovimientoCaja();
            oMov.LoadByPrimaryKey(m_iMovimientoId);
            if ((oMov.MovCajaCodCliente != null && oMov.MovCajaCodCliente.Trim() != "") || (oMov.MovCajaCodProveedor != null && oMov.MovCajaCodProveedor.Trim() != ""))
            {
                MovimientoCajaCN.ImprimirMovientoCaja(oMov, TiendaNegocio.CajaCN.CajaToCodigo(oMov.MovCajaCajaFk.GetValueOrDefault().ToString()));
            }
            else
                MovimientoCajaCN.ImprimirMovientoCajaTesoreria(oMov, TiendaNegocio.CajaCN.CajaToCodigo(oMov.MovCajaCajaFk.GetValueOrDefault().ToString()));
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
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
        /// Designer layout. The text boxes, the arqueo check box and the payment combo bind to
        /// ERP_MOVIMIENTO_CAJA columns through the binding source, and the payment combo lists
        /// formasPagoDS1 by fpago_id. The document box is disabled, delete and save start disabled
        /// until Permisos runs, and the navigator is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Label movCaja_CodCajeroLabel;
            Label movCaja_observacionLabel;
            Label movCaja_arqueoLabel;
            Label movCaja_fpago_fkLabel;
            Label movCaja_FechaLabel;
            Label movCaja_horaLabel;
            Label movCaja_cantidadLabel1;
            Label label1;
            Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleMovimiento));
            this.eRP_MOVIMIENTO_CAJABindingNavigator = new BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.eRP_MOVIMIENTO_CAJABindingSource = new BindingSource(this.components);
            this.movCajaDS = new MovCajaDS();
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.bindingNavigatorDeleteItem = new ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem = new ToolStripButton();
            this.movCaja_CodCajeroTextBox = new TextBox();
            this.movCaja_observacionTextBox = new TextBox();
            this.movCaja_arqueoCheckBox = new CheckBox();
            this.movCaja_cantidadTextBox = new TextBox();
            this.movCaja_FechaTextBox = new TextBox();
            this.movCaja_horaTextBox = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.bEliminar = new ToolStripButton();
            this.bGuardar = new ToolStripButton();
            this.btnselec = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.bttCancelar = new ToolStripButton();
            this.textBoxdocumento = new TextBox();
            this.comboBoxclavetesoreria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label20 = new Label();
            this.checkBoxcontab = new CheckBox();
            this.movCaja_fpago_fkComboBox = new ComboBox();
            this.formasPagoDS1 = new FormasPagoDS();
            movCaja_CodCajeroLabel = new Label();
            movCaja_observacionLabel = new Label();
            movCaja_arqueoLabel = new Label();
            movCaja_fpago_fkLabel = new Label();
            movCaja_FechaLabel = new Label();
            movCaja_horaLabel = new Label();
            movCaja_cantidadLabel1 = new Label();
            label1 = new Label();
            label2 = new Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_MOVIMIENTO_CAJABindingNavigator)).BeginInit();
            this.eRP_MOVIMIENTO_CAJABindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_MOVIMIENTO_CAJABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movCajaDS)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxclavetesoreria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formasPagoDS1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.checkBoxcontab);
            this.gradientPanel1.Controls.Add(this.comboBoxclavetesoreria);
            this.gradientPanel1.Controls.Add(this.label20);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.textBoxdocumento);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.movCaja_FechaTextBox);
            this.gradientPanel1.Controls.Add(this.movCaja_fpago_fkComboBox);
            this.gradientPanel1.Controls.Add(movCaja_observacionLabel);
            this.gradientPanel1.Controls.Add(movCaja_arqueoLabel);
            this.gradientPanel1.Controls.Add(this.movCaja_observacionTextBox);
            this.gradientPanel1.Controls.Add(this.movCaja_arqueoCheckBox);
            this.gradientPanel1.Controls.Add(movCaja_fpago_fkLabel);
            this.gradientPanel1.Controls.Add(this.movCaja_cantidadTextBox);
            this.gradientPanel1.Controls.Add(this.movCaja_horaTextBox);
            this.gradientPanel1.Controls.Add(movCaja_cantidadLabel1);
            this.gradientPanel1.Controls.Add(movCaja_horaLabel);
            this.gradientPanel1.Controls.Add(movCaja_CodCajeroLabel);
            this.gradientPanel1.Controls.Add(this.movCaja_CodCajeroTextBox);
            this.gradientPanel1.Controls.Add(movCaja_FechaLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(448, 362);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(movCaja_FechaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.movCaja_CodCajeroTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(movCaja_CodCajeroLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(movCaja_horaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(movCaja_cantidadLabel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.movCaja_horaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.movCaja_cantidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(movCaja_fpago_fkLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.movCaja_arqueoCheckBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.movCaja_observacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(movCaja_arqueoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(movCaja_observacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.movCaja_fpago_fkComboBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.movCaja_FechaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBoxdocumento, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label20, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxclavetesoreria, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBoxcontab, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(448, 33);
            this.lblTitulo.Text = "Detalle Movimiento Caja";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(448, 362);
            // 
            // movCaja_CodCajeroLabel
            // 
            movCaja_CodCajeroLabel.AutoSize = true;
            movCaja_CodCajeroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            movCaja_CodCajeroLabel.Location = new System.Drawing.Point(56, 128);
            movCaja_CodCajeroLabel.Name = "movCaja_CodCajeroLabel";
            movCaja_CodCajeroLabel.Size = new System.Drawing.Size(43, 13);
            movCaja_CodCajeroLabel.TabIndex = 1;
            movCaja_CodCajeroLabel.Text = "Cajero:";
            movCaja_CodCajeroLabel.Click += new EventHandler(this.movCaja_CodCajeroLabel_Click);
            // 
            // movCaja_observacionLabel
            // 
            movCaja_observacionLabel.AutoSize = true;
            movCaja_observacionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            movCaja_observacionLabel.Location = new System.Drawing.Point(19, 239);
            movCaja_observacionLabel.Name = "movCaja_observacionLabel";
            movCaja_observacionLabel.Size = new System.Drawing.Size(82, 13);
            movCaja_observacionLabel.TabIndex = 3;
            movCaja_observacionLabel.Text = "Observaciones:";
            // 
            // movCaja_arqueoLabel
            // 
            movCaja_arqueoLabel.AutoSize = true;
            movCaja_arqueoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            movCaja_arqueoLabel.Location = new System.Drawing.Point(53, 211);
            movCaja_arqueoLabel.Name = "movCaja_arqueoLabel";
            movCaja_arqueoLabel.Size = new System.Drawing.Size(46, 13);
            movCaja_arqueoLabel.TabIndex = 5;
            movCaja_arqueoLabel.Text = "Arqueo:";
            // 
            // movCaja_fpago_fkLabel
            // 
            movCaja_fpago_fkLabel.AutoSize = true;
            movCaja_fpago_fkLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            movCaja_fpago_fkLabel.Location = new System.Drawing.Point(11, 155);
            movCaja_fpago_fkLabel.Name = "movCaja_fpago_fkLabel";
            movCaja_fpago_fkLabel.Size = new System.Drawing.Size(88, 13);
            movCaja_fpago_fkLabel.TabIndex = 9;
            movCaja_fpago_fkLabel.Text = "Tipo Movimiento:";
            movCaja_fpago_fkLabel.Click += new EventHandler(this.movCaja_fpago_fkLabel_Click);
            // 
            // movCaja_FechaLabel
            // 
            movCaja_FechaLabel.AutoSize = true;
            movCaja_FechaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            movCaja_FechaLabel.Location = new System.Drawing.Point(60, 101);
            movCaja_FechaLabel.Name = "movCaja_FechaLabel";
            movCaja_FechaLabel.Size = new System.Drawing.Size(40, 13);
            movCaja_FechaLabel.TabIndex = 13;
            movCaja_FechaLabel.Text = "Fecha:";
            movCaja_FechaLabel.Click += new EventHandler(this.movCaja_FechaLabel_Click);
            // 
            // movCaja_horaLabel
            // 
            movCaja_horaLabel.AutoSize = true;
            movCaja_horaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            movCaja_horaLabel.Location = new System.Drawing.Point(263, 101);
            movCaja_horaLabel.Name = "movCaja_horaLabel";
            movCaja_horaLabel.Size = new System.Drawing.Size(34, 13);
            movCaja_horaLabel.TabIndex = 15;
            movCaja_horaLabel.Text = "Hora:";
            movCaja_horaLabel.Click += new EventHandler(this.movCaja_horaLabel_Click);
            // 
            // movCaja_cantidadLabel1
            // 
            movCaja_cantidadLabel1.AutoSize = true;
            movCaja_cantidadLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            movCaja_cantidadLabel1.Location = new System.Drawing.Point(45, 182);
            movCaja_cantidadLabel1.Name = "movCaja_cantidadLabel1";
            movCaja_cantidadLabel1.Size = new System.Drawing.Size(54, 13);
            movCaja_cantidadLabel1.TabIndex = 11;
            movCaja_cantidadLabel1.Text = "Cantidad:";
            movCaja_cantidadLabel1.Click += new EventHandler(this.movCaja_cantidadLabel1_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(34, 74);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 13);
            label1.TabIndex = 42;
            label1.Text = "Documento:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(25, 295);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(75, 13);
            label2.TabIndex = 151;
            label2.Text = "Contabilizado:";
            // 
            // eRP_MOVIMIENTO_CAJABindingNavigator
            // 
            this.eRP_MOVIMIENTO_CAJABindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.eRP_MOVIMIENTO_CAJABindingNavigator.BindingSource = this.eRP_MOVIMIENTO_CAJABindingSource;
            this.eRP_MOVIMIENTO_CAJABindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_MOVIMIENTO_CAJABindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.eRP_MOVIMIENTO_CAJABindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem});
            this.eRP_MOVIMIENTO_CAJABindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.eRP_MOVIMIENTO_CAJABindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_MOVIMIENTO_CAJABindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_MOVIMIENTO_CAJABindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_MOVIMIENTO_CAJABindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_MOVIMIENTO_CAJABindingNavigator.Name = "eRP_MOVIMIENTO_CAJABindingNavigator";
            this.eRP_MOVIMIENTO_CAJABindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_MOVIMIENTO_CAJABindingNavigator.Size = new System.Drawing.Size(454, 25);
            this.eRP_MOVIMIENTO_CAJABindingNavigator.TabIndex = 0;
            this.eRP_MOVIMIENTO_CAJABindingNavigator.Text = "bindingNavigator1";
            this.eRP_MOVIMIENTO_CAJABindingNavigator.Visible = false;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            // 
            // eRP_MOVIMIENTO_CAJABindingSource
            // 
            this.eRP_MOVIMIENTO_CAJABindingSource.DataMember = "ERP_MOVIMIENTO_CAJA";
            this.eRP_MOVIMIENTO_CAJABindingSource.DataSource = this.movCajaDS;
            // 
            // movCajaDS
            // 
            this.movCajaDS.DataSetName = "MovCajaDS";
            this.movCajaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 22);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem
            // 
            this.eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem.Enabled = false;
            this.eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem.Image")));
            this.eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem.Name = "eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem";
            this.eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem.Size = new System.Drawing.Size(23, 22);
            this.eRP_MOVIMIENTO_CAJABindingNavigatorSaveItem.Text = "Guardar datos";
            // 
            // movCaja_CodCajeroTextBox
            // 
            this.movCaja_CodCajeroTextBox.DataBindings.Add(new Binding("Text", this.eRP_MOVIMIENTO_CAJABindingSource, "movCaja_CodCajero", true));
            this.movCaja_CodCajeroTextBox.Location = new System.Drawing.Point(105, 125);
            this.movCaja_CodCajeroTextBox.Name = "movCaja_CodCajeroTextBox";
            this.movCaja_CodCajeroTextBox.Size = new System.Drawing.Size(121, 21);
            this.movCaja_CodCajeroTextBox.TabIndex = 2;
            this.movCaja_CodCajeroTextBox.TextChanged += new EventHandler(this.movCaja_CodCajeroTextBox_TextChanged);
            // 
            // movCaja_observacionTextBox
            // 
            this.movCaja_observacionTextBox.DataBindings.Add(new Binding("Text", this.eRP_MOVIMIENTO_CAJABindingSource, "movCaja_observacion", true));
            this.movCaja_observacionTextBox.Location = new System.Drawing.Point(105, 236);
            this.movCaja_observacionTextBox.Multiline = true;
            this.movCaja_observacionTextBox.Name = "movCaja_observacionTextBox";
            this.movCaja_observacionTextBox.Size = new System.Drawing.Size(311, 45);
            this.movCaja_observacionTextBox.TabIndex = 4;
            // 
            // movCaja_arqueoCheckBox
            // 
            this.movCaja_arqueoCheckBox.DataBindings.Add(new Binding("CheckState", this.eRP_MOVIMIENTO_CAJABindingSource, "movCaja_arqueo", true));
            this.movCaja_arqueoCheckBox.Location = new System.Drawing.Point(105, 206);
            this.movCaja_arqueoCheckBox.Name = "movCaja_arqueoCheckBox";
            this.movCaja_arqueoCheckBox.Size = new System.Drawing.Size(20, 24);
            this.movCaja_arqueoCheckBox.TabIndex = 6;
            // 
            // movCaja_cantidadTextBox
            // 
            this.movCaja_cantidadTextBox.DataBindings.Add(new Binding("Text", this.eRP_MOVIMIENTO_CAJABindingSource, "movCaja_cantidad", true));
            this.movCaja_cantidadTextBox.Location = new System.Drawing.Point(105, 179);
            this.movCaja_cantidadTextBox.Name = "movCaja_cantidadTextBox";
            this.movCaja_cantidadTextBox.Size = new System.Drawing.Size(121, 21);
            this.movCaja_cantidadTextBox.TabIndex = 8;
            this.movCaja_cantidadTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.movCaja_cantidadTextBox_Validating);
            // 
            // movCaja_FechaTextBox
            // 
            this.movCaja_FechaTextBox.DataBindings.Add(new Binding("Text", this.eRP_MOVIMIENTO_CAJABindingSource, "movCaja_Fecha", true));
            this.movCaja_FechaTextBox.Location = new System.Drawing.Point(105, 98);
            this.movCaja_FechaTextBox.Name = "movCaja_FechaTextBox";
            this.movCaja_FechaTextBox.Size = new System.Drawing.Size(121, 21);
            this.movCaja_FechaTextBox.TabIndex = 14;
            this.movCaja_FechaTextBox.TextChanged += new EventHandler(this.movCaja_FechaTextBox_TextChanged);
            // 
            // movCaja_horaTextBox
            // 
            this.movCaja_horaTextBox.DataBindings.Add(new Binding("Text", this.eRP_MOVIMIENTO_CAJABindingSource, "movCaja_hora", true));
            this.movCaja_horaTextBox.Location = new System.Drawing.Point(303, 98);
            this.movCaja_horaTextBox.Name = "movCaja_horaTextBox";
            this.movCaja_horaTextBox.Size = new System.Drawing.Size(113, 21);
            this.movCaja_horaTextBox.TabIndex = 16;
            this.movCaja_horaTextBox.TextChanged += new EventHandler(this.movCaja_horaTextBox_TextChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.bEliminar,
            this.bGuardar,
            this.btnselec,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.bttCancelar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 333);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(448, 29);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bEliminar
            // 
            this.bEliminar.Enabled = false;
            this.bEliminar.Image = Resource22.process_stop;
            this.bEliminar.ImageScaling = ToolStripItemImageScaling.None;
            this.bEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bEliminar.Name = "bEliminar";
            this.bEliminar.Size = new System.Drawing.Size(91, 26);
            this.bEliminar.Text = "F9 Eliminar";
            this.bEliminar.Click += new EventHandler(this.bEliminar_Click);
            // 
            // bGuardar
            // 
            this.bGuardar.Enabled = false;
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = ToolStripItemImageScaling.None;
            this.bGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(90, 26);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new EventHandler(this.bGuardar_Click);
            // 
            // btnselec
            // 
            this.btnselec.Image = Resource22.edit_find;
            this.btnselec.ImageScaling = ToolStripItemImageScaling.None;
            this.btnselec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnselec.Name = "btnselec";
            this.btnselec.Size = new System.Drawing.Size(155, 26);
            this.btnselec.Text = "Selecciona Documento";
            this.btnselec.Click += new EventHandler(this.btnselec_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.document_print_preview;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(92, 26);
            this.toolStripButton2.Text = "Justificante";
            this.toolStripButton2.ToolTipText = "CTRL + J";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // bttCancelar
            // 
            this.bttCancelar.Image = Resource22.system_log_out;
            this.bttCancelar.ImageScaling = ToolStripItemImageScaling.None;
            this.bttCancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bttCancelar.Name = "bttCancelar";
            this.bttCancelar.Size = new System.Drawing.Size(78, 26);
            this.bttCancelar.Text = "ESC Salir";
            this.bttCancelar.Click += new EventHandler(this.bttCancelar_Click);
            // 
            // textBoxdocumento
            // 
            this.textBoxdocumento.DataBindings.Add(new Binding("Text", this.eRP_MOVIMIENTO_CAJABindingSource, "movCaja_Doc", true));
            this.textBoxdocumento.Enabled = false;
            this.textBoxdocumento.Location = new System.Drawing.Point(105, 71);
            this.textBoxdocumento.Name = "textBoxdocumento";
            this.textBoxdocumento.Size = new System.Drawing.Size(121, 21);
            this.textBoxdocumento.TabIndex = 41;
            // 
            // comboBoxclavetesoreria
            // 
            this.comboBoxclavetesoreria.Location = new System.Drawing.Point(248, 208);
            this.comboBoxclavetesoreria.Name = "comboBoxclavetesoreria";
            this.comboBoxclavetesoreria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxclavetesoreria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxclavetesoreria.Size = new System.Drawing.Size(168, 20);
            this.comboBoxclavetesoreria.TabIndex = 149;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(148, 211);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 13);
            this.label20.TabIndex = 150;
            this.label20.Text = "Clave de Cuenta :";
            // 
            // checkBoxcontab
            // 
            this.checkBoxcontab.Location = new System.Drawing.Point(105, 290);
            this.checkBoxcontab.Name = "checkBoxcontab";
            this.checkBoxcontab.Size = new System.Drawing.Size(20, 24);
            this.checkBoxcontab.TabIndex = 152;
            // 
            // movCaja_fpago_fkComboBox
            // 
            this.movCaja_fpago_fkComboBox.DataBindings.Add(new Binding("SelectedValue", this.eRP_MOVIMIENTO_CAJABindingSource, "movCaja_fpago_fk", true));
            this.movCaja_fpago_fkComboBox.DataSource = this.formasPagoDS1;
            this.movCaja_fpago_fkComboBox.DisplayMember = "ERP_FORMA_PAGO.fpago_descripcion";
            this.movCaja_fpago_fkComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.movCaja_fpago_fkComboBox.FormattingEnabled = true;
            this.movCaja_fpago_fkComboBox.Location = new System.Drawing.Point(105, 152);
            this.movCaja_fpago_fkComboBox.Name = "movCaja_fpago_fkComboBox";
            this.movCaja_fpago_fkComboBox.Size = new System.Drawing.Size(121, 21);
            this.movCaja_fpago_fkComboBox.TabIndex = 10;
            this.movCaja_fpago_fkComboBox.ValueMember = "ERP_FORMA_PAGO.fpago_id";
            this.movCaja_fpago_fkComboBox.SelectedIndexChanged += new EventHandler(this.movCaja_fpago_fkComboBox_SelectedIndexChanged);
            // 
            // formasPagoDS1
            // 
            this.formasPagoDS1.DataSetName = "FormasPagoDS";
            this.formasPagoDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmDetalleMovimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(448, 362);
            this.Controls.Add(this.eRP_MOVIMIENTO_CAJABindingNavigator);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetalleMovimiento";
            this.Text = "Detalle Movimiento Caja";
            this.Titulo = "Detalle Movimiento Caja";
            this.Load += new EventHandler(this.frmDetalleMovimiento_Load);
            this.KeyUp += new KeyEventHandler(this.frmDetalleMovimiento_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.Controls.SetChildIndex(this.eRP_MOVIMIENTO_CAJABindingNavigator, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_MOVIMIENTO_CAJABindingNavigator)).EndInit();
            this.eRP_MOVIMIENTO_CAJABindingNavigator.ResumeLayout(false);
            this.eRP_MOVIMIENTO_CAJABindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_MOVIMIENTO_CAJABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movCajaDS)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxclavetesoreria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formasPagoDS1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
