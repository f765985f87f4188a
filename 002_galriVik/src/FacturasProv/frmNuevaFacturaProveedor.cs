/*
 * Form for entering and editing a received supplier invoice, keyed by series (stored as Centro),
 * registration number and fiscal year. button1_Click checks the three key boxes and loads the
 * matching invoice into erpFacturasProveedorCollection1, which the form reads through
 * bindingSource1. If no invoice matches, it offers to create one. Once an invoice is loaded or
 * created, it locks the key fields and enables the invoice panel. recarga_contratos_proveedor
 * rebuilds the contract combo for a supplier code, keeping inactive contracts only when they are
 * the one stored on the invoice. btninserta_Click deletes the invoice after a chain of guard
 * checks, clears its linked records, writes a log entry and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using TiendaDatos;
using galriVik.Genericas;
using EntitySpaces.Interfaces;

namespace galriVik.FacturasProv
{
    public partial class frmNuevaFacturaProveedor : ControlFormulario.FormBase
    {
        /// <summary>
        /// Constructor for a new entry. It binds the operation-type and invoice-type combos to the
        /// FacturasCN lists and sets modo_nuevo to true, leaving the user to type or pick the key.
        /// </summary>
        public frmNuevaFacturaProveedor()
        {
            InitializeComponent();
            this.cmbTipoOperacion.DataSource = FacturasCN.Tipos_Operacion;
            this.cmbtipofac.DataSource = FacturasCN.Tipo_Factura;
            this.modo_nuevo = true;
        }

        /// <summary>
        /// Constructor for an existing key. It fills the three header boxes and runs button1_Click
        /// directly, so validation, loading and the create prompt behave as if the user had pressed
        /// the button. modo_nuevo keeps its default of false.
        /// </summary>
        public frmNuevaFacturaProveedor(string serie, int registro, int ejercicio)
        {
            InitializeComponent();
            this.cmbTipoOperacion.DataSource = FacturasCN.Tipos_Operacion;
            this.cmbtipofac.DataSource = FacturasCN.Tipo_Factura;
            this.edtserie.Text = serie;
            this.edtregistro.Text = registro.ToString();
            this.edtejercicio.Text = ejercicio.ToString();
            // Passing button1 as sender matters, because button1_Click forwards its sender to
            // cargar_datos_bussines.
            button1_Click(this.button1, new EventArgs());
        }
        private void panel3_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Set to true only by the parameterless constructor. button1_Click sets it to false when
        /// an existing invoice loads, but not when it creates one.
        /// </summary>
        private bool modo_nuevo = false;
        private int id_departamento=-1;
        /// <summary>
        /// Read once when the form is built. soloNumeros uses it to decide whether a typed '.'
        /// becomes ','.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;

        private decimal Imp_Retencion_Ant = 0;
        /// <summary>
        /// KeyPress handler that keeps a single comma as the decimal separator in DevExpress
        /// TextEdit boxes. The sender must be a TextEdit or the cast throws. Example: in "12",
        /// typing '.' is swallowed and a ',' is sent, giving "12,". A second '.' or ',' is then
        /// swallowed by the first test.
        /// </summary>
        public void soloNumeros(Object sender, KeyPressEventArgs e)
        {
            // Once the text already holds a comma, any further '.' or ',' is discarded.
            if ((e.KeyChar == '.' || e.KeyChar == ',') && ((DevExpress.XtraEditors.TextEdit)sender).Text.Contains(","))
            {
                e.Handled = true;
            }
            else if (e.KeyChar == '.')
            {
                // SendKeys queues a fresh ',' keypress, which passes back through this handler and
                // is accepted because no comma exists yet. When trinfinity is true, the '.' is
                // simply dropped.
                if(!this.trinfinity )
                     SendKeys.Send(",");
                e.Handled = true;
            }
        }
        public List<int> lista_recustos = new List<int>();
        private bool cambios_guardados = false;

        /// <summary>
        /// Rebuilds comboBoxContrato from the contracts of the supplier whose ProveedorCodigo
        /// equals codprov, ordered by name. It takes one path when the current invoice already
        /// exists in the database and another when it is new or unsaved.
        /// </summary>
        private void recarga_contratos_proveedor(string codprov)
        {
            // DataSource must be cleared first, because WinForms throws if Items is changed while
            // a DataSource is set.
            this.comboBoxContrato.DataSource = null;
            this.comboBoxContrato.Items.Clear();
            ErpFacturasProveedor fac = ((ErpFacturasProveedor)this.bindingSource1.Current);
            // fmp is loaded straight from the database, so the contract compared below is the
            // stored ContratoFk, not any unsaved edit on fac.
            ErpFacturasProveedor fmp = new ErpFacturasProveedor();
            // verificamos si la factura ya existe en la base de datos
            if (fac != null && fmp.LoadByPrimaryKey(fac.IdFactura.GetValueOrDefault()))
            {
                
                ErpProveedor prov = new ErpProveedor();
                prov.Query.Where(prov.Query.ProveedorCodigo.Equal(codprov));
                // Starts at -1, the id given to the "Ninguno" entry, so that entry is selected
                // when the stored contract is not among the supplier's contracts.
                int contratprov = -1;
                // si existe el proveedor asignado
                if (prov.Query.Load())
                {
                    ErpContratoProveedorCollection col = new ErpContratoProveedorCollection();
                    col.Query.Where(col.Query.ContratoProveedorFk.Equal(prov.ProveedorId.GetValueOrDefault()));
                    col.Query.OrderBy(col.Query.ContratoNombre.Ascending);
                    
                    if (col.Query.Load())
                    {
                        //recorremos los contratos del proveedor
                        foreach (ErpContratoProveedor o in col)
                        {
                            // si el contrato esta desactivado nos lo cargamos  de la coleccion siempre que no sea el mismo contrato asignado a la factura
                            if (o.ContratoDesactivado.GetValueOrDefault() && o.ContratoId.GetValueOrDefault() != fmp.ContratoFk.GetValueOrDefault())
                            {
                                // Flags inactive contracts, other than the one stored on the
                                // invoice, to drop them from the bound list. col is not saved in
                                // this method. Example: active 3, inactive 5 and inactive 7, with
                                // stored ContratoFk 5, leaves 3 and 5 and selects 5.
                                o.MarkAsDeleted();
                            }
                            // asi no se primite seleccionar contrato que estan desactivados cuando no sea el mismo contrato asignado a la factura
                            else
                            {
                                // marcamos el contrato asignado a la factura
                                // es el mismo contrato seleccionado en la factura
                                if (o.ContratoId.GetValueOrDefault() == fmp.ContratoFk.GetValueOrDefault())
                                {
                                    //contrato asignado a la factura
                                    contratprov=fmp.ContratoFk.GetValueOrDefault();
                                }
                            }
                        }
                    }
                    // añadimos un nuevo registro con el ninguno
                    ErpContratoProveedor COP = col.AddNew();
                    // The added "Ninguno" row with id -1 lets the user choose no contract and
                    // matches the default of contratprov. If the supplier code is not found in
                    // this branch, the combo is left empty.
                    COP.ContratoId = -1;
                    COP.ContratoNombre = "Ninguno";
                    
                    // SelectedValue is assigned only after ValueMember is set, so it matches
                    // against ContratoId.
                    this.comboBoxContrato.DataSource = col;
                    this.comboBoxContrato.DisplayMember = "ContratoNombre";
                    this.comboBoxContrato.ValueMember = "ContratoId";
                    // seleccionamos el contrato de la factura
                    this.comboBoxContrato.SelectedValue = contratprov;
                }
            }
            else
            {
                //factura asignada al nuevo proveedor // no cargamos contratos desactivados
                //recuperamos el id del nuevo proveedor
                ErpProveedor prov = new ErpProveedor();
                // New or unsaved invoice: every inactive contract is flagged and "Ninguno" (-1) is
                // preselected.
                prov.Query.Where(prov.Query.ProveedorCodigo.Equal(codprov));
                // si existe el proveedor asignado
                if (prov.Query.Load())
                {
                    ErpContratoProveedorCollection col = new ErpContratoProveedorCollection();
                    col.Query.Where(col.Query.ContratoProveedorFk.Equal(prov.ProveedorId.GetValueOrDefault()));
                    col.Query.OrderBy(col.Query.ContratoNombre.Ascending);
                    if (col.Query.Load())
                    {
                        // quitamoslos contratos del proveedor que esten desactivados.
                        foreach (ErpContratoProveedor o in col)
                        {
                            if (o.ContratoDesactivado.GetValueOrDefault())
                            {
                                o.MarkAsDeleted(); // los que cumplen la condicion los quitamos
                            }
                        }
                    }
                    ErpContratoProveedor COP = col.AddNew();
                    COP.ContratoId = -1;
                    COP.ContratoNombre = "Ninguno";
                    this.comboBoxContrato.DataSource = col;
                    this.comboBoxContrato.DisplayMember = "ContratoNombre";
                    this.comboBoxContrato.ValueMember = "ContratoId";
                    this.comboBoxContrato.SelectedValue = -1;
                }
                else
                {
                    // Unknown supplier code: the combo holds only the "Ninguno" entry.
                    ErpContratoProveedorCollection col = new ErpContratoProveedorCollection();
                    ErpContratoProveedor COP = col.AddNew();
                    COP.ContratoId = -1;
                    COP.ContratoNombre = "Ninguno";
                    this.comboBoxContrato.DataSource = col;
                    this.comboBoxContrato.DisplayMember = "ContratoNombre";
                    this.comboBoxContrato.ValueMember = "ContratoId";
                    this.comboBoxContrato.SelectedValue = -1;
                }
            }

        }

        /// <summary>
        /// Switches the key fields and the lookup button together. button1_Click disables them
        /// after a load or create, so the key cannot change under a bound invoice.
        /// </summary>
        private void panelcabeceraenabled(bool condicion)
        {
            this.edtserie.Enabled = condicion;
            this.edtregistro.Enabled = condicion;
            this.edtejercicio.Enabled = condicion;
            this.button1.Enabled = condicion;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
            return;
        }

        /// <summary>
        /// Validates in order: series is not blank, series is known to SeriesCN.ExisteSerie,
        /// registration is not blank and parses as Int32, year is not blank and parses as Int16.
        /// Each failure shows a message and returns before any query runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.edtserie.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar una serie");
                return;
            }

            // An ExisteSerie result of 0 is treated as an unknown series.
            if (SeriesCN.ExisteSerie(this.edtserie.Text) == 0)
            {
                MessageBox.Show("La Serie seleccionada no existe");
                return;
            }
            if (this.edtregistro.Text.Trim() == "")
            {
                MessageBox.Show("Debe especificar un número de registro");
                return;
            }

            try
            {
                // The parse results are discarded; the two calls only validate. The bare catch
                // handles both format and overflow errors, so a year such as "40000" fails as
                // Int16 and shows "El ejercicio no existe".
                Convert.ToInt32(this.edtregistro.Text);
            }
            catch
            {
                MessageBox.Show("El número de registro seleccionado no existe");
                return;
            }
            if (this.edtejercicio.Text.Trim() == "")
            {
                MessageBox.Show("Debe especificar un ejercicio");
                return;
            }
            try
            {
                Convert.ToInt16(this.edtejercicio.Text);
            }
            catch
            {
                MessageBox.Show("El ejercicio no existe");
                return;
            }
            // recuoeramos el regsitro de la factura si existe
            erpFacturasProveedorCollection1.Query.Where(erpFacturasProveedorCollection1.Query.Centro.Equal(this.edtserie.Text)
                & erpFacturasProveedorCollection1.Query.Registro.Equal(this.edtregistro.Text)
                   &  erpFacturasProveedorCollection1.Query.Ejercicio.Equal(this.edtejercicio.Text));
            // si existe la carga
            if (erpFacturasProveedorCollection1.Query.Load())
            {
                // Only exactly one match unlocks the form and locks the supplier. With more
                // matches the controls are left as they were, yet the calls after the if/else
                // still run.
                if (erpFacturasProveedorCollection1.Count == 1)
                {
                    // ResetBindings(false) makes the bound controls re-read the reloaded
                    // collection without rebuilding the property list.
                    this.bindingSource1.ResetBindings(false);
                    this.panelcabeceraenabled(false);
                    this.panelfactura.Enabled = true;
                    this.edtprov.Enabled = false;
                    this.modo_nuevo = false;
                }
            }
            else
            {
                //s no existe se crea
                if (MessageBox.Show("No existe el registro introducido. ¿Desea crearlo?", "Facturas Recibidas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // AddNew puts the new entity into the bound collection. The first reset makes
                    // it Current, and the second pushes the assigned key and date values into the
                    // controls.
                    ErpFacturasProveedor fac = erpFacturasProveedorCollection1.AddNew();
                    this.bindingSource1.ResetBindings(false);
                    this.panelcabeceraenabled(false);
                    this.panelfactura.Enabled = true;
                    fac.Registro = Convert.ToInt32(this.edtregistro.Text);
                    // The year is parsed as Int16, as in the check above, and then widened to
                    // Int32 for the entity.
                    fac.Ejercicio = (System.Int32)Convert.ToInt16(this.edtejercicio.Text);
                    fac.Centro = this.edtserie.Text;
                    // All three dates take the current time from separate DateTime.Now calls.
                    fac.Fecha = System.DateTime.Now;
                    fac.FechaRegistro = System.DateTime.Now;
                    fac.FechaSistema = System.DateTime.Now;
                    this.bindingSource1.ResetBindings(false);
                    // Preselects the third entry of comboBoxTipo for newly created invoices.
                    this.comboBoxTipo.SelectedIndex = 2;
                }

            }
            // Runs in every branch, including when the user declined to create the invoice.
            this.edttotal_Validated(this.edttotal, new EventArgs());
            
            cargar_datos_bussines(sender);
            this.edtprov.Focus();
            
        }

        /// <summary>
        /// Reloads one invoice by IdFactura. QueryReset clears the conditions left by
        /// button1_Click, which would otherwise combine with this filter. If no row matches, the
        /// bindings and data are left untouched.
        /// </summary>
        private void recarga_factura(int id)
        {
            erpFacturasProveedorCollection1.QueryReset();
            erpFacturasProveedorCollection1.Query.Where(erpFacturasProveedorCollection1.Query.IdFactura.Equal(id));
            if (erpFacturasProveedorCollection1.Query.Load())
            {
                this.bindingSource1.ResetBindings(false);
                this.bindingSource1.MoveFirst();
                cargar_datos_bussines(this);

            }
        }

        /// <summary>
        /// Deletes the current invoice after confirmation. Guards, in order: the invoice is posted
        /// in accounting, it has cash movements, another invoice rectifies it, or it is itself a
        /// rectification. Each guard returns with the form still open. In every other outcome,
        /// including declining a prompt, the form closes.
        /// </summary>
        private void btninserta_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Esta seguro de eliminar el registro?. Si continua quedará un registro de la operación de borrado realizada.", "Eliminar Factura Recibida", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ErpFacturasProveedor f = (ErpFacturasProveedor)this.bindingSource1.Current;

                ErpFacturasProveedor f1 = new ErpFacturasProveedor();
                if (f1.LoadByPrimaryKey(f.IdFactura.GetValueOrDefault()))
                {
                    // The posted flag is read from a fresh database load (f1), not from the bound
                    // entity.
                    if (f1.CecontaContab.GetValueOrDefault())
                    {
                        mbox.msgbox("La Factura está contabilizada No se Puede Eliminar", false);
                        return;
                    }
                }
                try
                {
                    // comprobamos si la factura está asociada a movimientos de caja
                    ErpMovimientoCajaCollection c1 = new ErpMovimientoCajaCollection();
                    // The cash document key is "Centro\Registro\Ejercicio"; for example series A,
                    // registration 15 and year 9 give "A\15\9", matched together with the supplier
                    // code. Any exception in this lookup is swallowed and deletion continues.
                    c1.Query.Where(c1.Query.MovCajaDoc.Equal(f.Centro + "\\" + f.Registro.ToString() + "\\" + f.Ejercicio.ToString()) & c1.Query.MovCajaCodProveedor.Equal(f.Proveedor));
                    if (c1.Query.Load())
                    {
                        System.Windows.Forms.MessageBox.Show("Elimine los pagos asociados a la factura, antes de eliminar la factura");
                        return;
                    }

                }
                catch
                {
                }

                ErpFacturasProveedorCollection fpc = new ErpFacturasProveedorCollection();
                // Blocks deletion if any invoice has FacturaRectificaA pointing at this invoice's
                // id.
                fpc.Query.Where(fpc.Query.FacturaRectificaA.Equal(f.IdFactura.GetValueOrDefault()));

                if (fpc.Query.Load())
                {
                    mbox.msgbox("Imposible Eliminar la Factura esta asignada a una rectificación, Cancele la rectificación para poder eliminar la factura", false);
                    return;
                }

                // si la factura es una rectificacion
                if (f.FacturaRectificaA != null)
                {
                    mbox.msgbox("Es Necesario Cancelar la Rectificación para poder eliminar la Factura", false);
                    return;
                }

                // Registro and Ejercicio must be set, because .Value on an empty nullable throws.
                if (ReciboCN.Factura_Recibida_Tiene_Vencimientos(f.Centro, f.Registro.Value, f.Ejercicio.Value))
                {
                    if (MessageBox.Show("La factura tiene emitidos vencimientos, si continua se eliminarán también ¿Desea Continuar?", "Eliminar Factura Recibida", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        // eliminamos los vencimientos
                        ReciboCN.Eliminar_Vencimientos_Factura_Recibida(f.Centro, f.Registro.Value, f.Ejercicio.Value);

                        FacturasProveedorCN.EliminaEnlaceFactura(f.Centro, f.Registro.Value, f.Ejercicio.Value);
                        // en los cargos de obra si los hay.
                        ErpObrCargosGastosCollection gregistro = new ErpObrCargosGastosCollection();
                        gregistro.Query.Where(gregistro.Query.FacturaProvFk.Equal(f.IdFactura.GetValueOrDefault()));
                        if (gregistro.Query.Load())
                        {
                            foreach (ErpObrCargosGastos o in gregistro)
                            {
                                // Each linked work cost charge first has its forecast reset
                                // through CargoObraCN and is then flagged. A single Save writes
                                // all the deletions.
                                CargoObraCN.reinicia_previsto_Gasto(o.Id.GetValueOrDefault());
                                
                                o.MarkAsDeleted();
                            }

                            gregistro.Save();

                        }

                        // The log entry is written before MarkAsDeleted, while f still holds its
                        // values.
                        int id_log_cab = galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("cabfacturaspro", "Elimina", f, -1);

                        TiendaNegocio.ExpedientesCN.quita_factura_recibida_de_pagos_de_expedientes(f.IdFactura.GetValueOrDefault());

                        // f is the Current entity of erpFacturasProveedorCollection1, so saving
                        // that collection deletes the invoice row.
                        f.MarkAsDeleted();

                        erpFacturasProveedorCollection1.Save();

                    }

                }
                else
                {
                    // The same sequence as the due-date branch, without removing due dates or
                    // asking a second time.
                    FacturasProveedorCN.EliminaEnlaceFactura(f.Centro, f.Registro.Value, f.Ejercicio.Value);
                    // en los cargos de obra si los hay.
                    ErpObrCargosGastosCollection gregistro = new ErpObrCargosGastosCollection();
                    gregistro.Query.Where(gregistro.Query.FacturaProvFk.Equal(f.IdFactura.GetValueOrDefault()));
                    if (gregistro.Query.Load())
                    {
                        foreach (ErpObrCargosGastos o in gregistro)
                        {
                            CargoObraCN.reinicia_previsto_Gasto(o.Id.GetValueOrDefault());
                            o.MarkAsDeleted();
                        }
                        gregistro.Save();
                    }

                    int id_log_cab = galriVik.Genericas.Funciones_Estandar.Inserta_Registro_En_Log("cabfacturaspro", "Elimina", f, -1);

                    TiendaNegocio.ExpedientesCN.quita_factura_recibida_de_pagos_de_expedientes(f.IdFactura.GetValueOrDefault());

                    f.MarkAsDeleted();

                    erpFacturasProveedorCollection1.Save();
                }
            }

            // Also reached when the user answers No to either prompt, so the form closes even when
            // nothing was deleted.
            this.Close();
        }
        #region Campos Busqueda

        /// <summary>
        /// Opens the code selector for series and overwrites the series text with the returned
        /// value.
        /// </summary>
        private void edtserie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.edtserie.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
        }
        /// <summary>
        /// Opens the supplier selector and overwrites the supplier code with the returned value.
        /// </summary>
        private void edtprov_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.edtprov.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);
        }
       

        #endregion

        #region Controles

        /// <summary>
        /// Holds the invoice rows loaded or created by button1_Click and recarga_factura. The form
        /// reads the current row through bindingSource1 and saves deletions through this
        /// collection.
        /// </summary>
        private BusinessObjects.ErpFacturasProveedorCollection erpFacturasProveedorCollection1;
        private System.Windows.Forms.Panel pcabecera;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtejercicio;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panelfactura;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnGuardarAdd;
        private System.Windows.Forms.ToolStripButton btninserta;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.TextBox lblProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtfactura;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit BI1;
        private DevExpress.XtraEditors.TextEdit IVA1;
        private DevExpress.XtraEditors.TextEdit IMPREC1;
        private DevExpress.XtraEditors.TextEdit BI2;
        private DevExpress.XtraEditors.TextEdit IVA2;
        private DevExpress.XtraEditors.TextEdit IMPIVA2;
        private DevExpress.XtraEditors.TextEdit REC2;
        private DevExpress.XtraEditors.TextEdit IMPREC2;
        private DevExpress.XtraEditors.TextEdit BI3;
        private DevExpress.XtraEditors.TextEdit IVA3;
        private DevExpress.XtraEditors.TextEdit IMPIVA3;
        private DevExpress.XtraEditors.TextEdit REC3;
        private DevExpress.XtraEditors.TextEdit IMPREC3;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit edtpagado;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit edtpdte;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private DevExpress.XtraEditors.TextEdit edtret;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        /// <summary>
        /// Its Current item is cast to ErpFacturasProveedor throughout, so it must stay bound to
        /// the invoice collection.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit edttotal;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        /// <summary>
        /// Together with edtregistro and edtejercicio, this box forms the invoice key that
        /// button1_Click queries and panelcabeceraenabled locks.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit edtserie;
        private DevExpress.XtraEditors.ButtonEdit edtregistro;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal12;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnGestDoc;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal14;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal15;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal16;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal17;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal18;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal19;
        private DevExpress.XtraEditors.ButtonEdit edtprov;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ButtonEdit edtbancoProv;
        private DevExpress.XtraEditors.TextEdit edtnombrebancoprov;
        private DevExpress.XtraEditors.TextEdit edtcuentaprov;
        private DevExpress.XtraEditors.ButtonEdit edtbancoemp;
        private DevExpress.XtraEditors.TextEdit edtnombrebancoemp;
        private DevExpress.XtraEditors.TextEdit edtbancocuenta;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ButtonEdit editcodfpago;
        private System.Windows.Forms.TextBox editdesfpago;
        private DevExpress.XtraEditors.TextEdit impret;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit edtcomentario;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolStripButton btnguardado;
        private DevExpress.XtraEditors.TextEdit IMPIVA1;
        private DevExpress.XtraEditors.TextEdit REC1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit edtbaseRet;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit edttotalcobrar;
        private DevExpress.XtraEditors.ButtonEdit edtdepar;
        private System.Windows.Forms.TextBox edtnombreobr;
        private System.Windows.Forms.LinkLabel linkLabelobra;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton BtnIRObra;
        private DevExpress.XtraEditors.TextEdit edtnumobra;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.CheckBox checkBox2;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private System.Windows.Forms.ComboBox cmbapartados;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox edtnombredep;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label50;
        /// <summary>
        /// Bound to FacturasCN.Tipos_Operacion in both constructors.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTipoOperacion;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbtipofac;
        private System.Windows.Forms.RadioButton rbmulti;
        private System.Windows.Forms.RadioButton rbunico;
        private System.Windows.Forms.LinkLabel lblmultidepar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Filled only by recarga_contratos_proveedor, which shows ContratoNombre and uses
        /// ContratoId as the value, with -1 meaning no contract.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxContrato;
        private System.Windows.Forms.ToolStripButton btnasignarexpe;
        private System.Windows.Forms.ToolStripButton BtnInmovilizados;
        private System.Windows.Forms.CheckBox chkrepercutido1;
        private System.Windows.Forms.CheckBox chkrepercutido2;
        private System.Windows.Forms.CheckBox chkrepercutido3;
        private DevExpress.XtraEditors.TextEdit BI4;
        private DevExpress.XtraEditors.TextEdit IVA4;
        private DevExpress.XtraEditors.TextEdit IMPIVA4;
        private DevExpress.XtraEditors.TextEdit REC4;
        private DevExpress.XtraEditors.TextEdit IMPREC4;
        private System.Windows.Forms.CheckBox chkrepercutido4;
        private DevExpress.XtraEditors.TextEdit BI5;
        private DevExpress.XtraEditors.TextEdit IVA5;
        private DevExpress.XtraEditors.TextEdit IMPIVA5;
        private DevExpress.XtraEditors.TextEdit REC5;
        private DevExpress.XtraEditors.TextEdit IMPREC5;
        private System.Windows.Forms.CheckBox chkrepercutido5;
        private System.Windows.Forms.ToolStripButton btnescaner;
        private System.Windows.Forms.ToolStripButton btncarpetapersonal;
        private System.Windows.Forms.ToolStripButton btnrectifica;
        private System.Windows.Forms.ToolStripButton btnquitarectifica;
        private System.Windows.Forms.LinkLabel linkLabelrectifica;
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
