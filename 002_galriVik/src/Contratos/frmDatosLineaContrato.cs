/*
 * Edits one contract line in a modal dialog, with every text box bound to the columns of the row
 * passed to the constructor. The warehouse and article boxes are checked against the business
 * layer when they are validated, and a valid article fills the row from its product data. When a
 * numeric box passes its check, RecalculaLinea derives the discount, VAT share and totals from the
 * box texts. Saving checks the required fields in order, then clears bCierra and sets DialogResult
 * to OK; FormClosing uses bCierra to keep the form open when a save requested on close fails. Keys
 * from KeyData trigger save, search, the serial-number button and the sales or stock windows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using galriVik.Genericas;
using TiendaComun;
using System.ComponentModel;
using TiendaNegocio;
using galriVik.Comunes;
using galriVik.Productos;
using TiendaNegocioAlmacen;

namespace galriVik.Contratos
{
    public class frmDatosLineaContrato : ControlFormulario.FormBase
    {

        /// <summary>
        /// Client code passed to the recent sales window in bInfo_Click; it stays empty unless the
        /// caller sets it before that window is opened.
        /// </summary>
        public string sCodCliente = "";
        /// <summary>
        /// Holds the single line row given to the constructor; each handler reads it back through
        /// Current, and every bound box writes into its columns.
        /// </summary>
        private System.Windows.Forms.BindingSource contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource;
        private System.Windows.Forms.BindingNavigator contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator;
        private ToolStripButton contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem;
        private TextBox contCliLinea_CodAlmacenTextBox;
        private TextBox contCliLinea_CodArticuloTextBox;
        private TextBox contCliLinea_PrecioTextBox;
        private TextBox contCliLinea_CantidadTextBox;
        private TextBox contCliLinea_PorcDtoTextBox;
        private TextBox contCliLinea_prodDescripcionTextBox;
        private TextBox contCliLinea_DctoLinealTextBox;
        private TextBox contCliLinea_TotalTextBox;
        private TextBox contCliLinea_LoteProductoTextBox;
        private TextBox contCliLinea_FechaCaducidadTextBox;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem insertarDescripciónLargaToolStripMenuItem;
        private ToolStripMenuItem insertarDescripciónCortaToolStripMenuItem;
        private ToolStripMenuItem insertarDescripciónToolStripMenuItem;
        /// <summary>
        /// Stays true until a save passes every check; FormClosing copies it into e.Cancel after a
        /// save made on close, so a failed save keeps the form open.
        /// </summary>
        private bool bCierra = true;
        private Label contCliLinea_prodDescripcionLabel;
        private TextBox contCliLinea_CuotaLineaIvaTextBox;
        private ToolStripButton bNumSerie;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private ToolStripButton bBuscar;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Read once when the form is created; when it is false, a typed dot in the numeric boxes
        /// is replaced by a comma keystroke, and when it is true the dot is simply dropped.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        


        #region Constructor

        public frmDatosLineaContrato(TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow datosLinea)
        {
			// Set before InitializeComponent runs; RecalculaLinea reads the same
			// EmpresaData.DECIMALES value for its currency digits.
			_decimales = EmpresaData.DECIMALES;            
			InitializeComponent();
            // Binding the row itself makes it the Current item, which is what the handlers cast
            // back to ERP_CONTRATO_CLIENTE_LINEASRow.
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.DataSource = datosLinea;
            

            // When the line has no parent contract row, saving stays enabled.
            TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTERow contrato = datosLinea.ERP_CONTRATO_CLIENTERow;
            if (contrato != null)
            {
                // A contract whose statusFacturado is 1 disables the save button, which also
                // switches off the unsaved-changes prompt in FormClosing, because that prompt
                // checks Enabled.
                if (!contrato.IscontratoCliente_statusFacturadoNull() && contrato.contratoCliente_statusFacturado == 1)
                {
                    contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Enabled = false;
                }
                else
                {
                    // AlbaranArqueado is asked about the contract id only when the contract is not
                    // invoiced; a true answer also disables saving.
                    if (MovimientoCajaCN.AlbaranArqueado(contrato.contratoCliente_Id))
                    {
                        contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Enabled = false;
                    }
                }
            }

            // This runs after InitializeComponent, so it replaces the CenterScreen value set
            // there.
            this.StartPosition = FormStartPosition.CenterParent;  
        }                               

        #endregion



        /// <summary>
        /// Evento que coge la descripcion del almacen y lo ponemos en el campo descripcion
        /// </summary>
        private void contCliLinea_CodAlmacenTextBox_Validating(object sender, CancelEventArgs e)
        {
            

            // An empty warehouse code passes without a lookup; the save handler reports it as
            // missing later.
            if (this.contCliLinea_CodAlmacenTextBox.Text != "")
            {                
                string sDescrip = "";
                
                // ExisteCodigo returns the description through sDescrip; a false result cancels
                // the event and keeps focus in the box.
                e.Cancel = !TiendaNegocio.AlmacenCN.ExisteCodigo(this.contCliLinea_CodAlmacenTextBox.Text, out sDescrip);
                if (!e.Cancel)
                {                    
                    TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow row =
                        (TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow)this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.Current;

                    // Only the name column is written here; the code reaches the row through the
                    // Text binding.
                    row.ContCliLinea_AlmacenNombre = sDescrip;

                }
            }
            else
                e.Cancel = false;
        }

        private void frmDatosLineaContrato_Load(object sender, EventArgs e)
        {
            
            contCliLinea_CodArticuloTextBox.Focus();
        }


        /// <summary>
        /// Evento del click del boton guardar
        /// </summary>
        private void contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            //-- ES NECESARIO VALIDAR LA LINEA CON EXIGEANCIA
            if (!base.Validate())
                return;

            // Reached only after Validate succeeded; EndEdit pushes pending box values into the
            // row, so the checks below see what is on screen.
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.EndEdit();
            TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow row = (TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow)this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.Current;
            // The checks run in the order warehouse, article, lot, expiry, and only the first
            // failure is shown; bCierra stays true, so the form stays open.
            if (row.ContCliLinea_CodAlmacen.Trim() == "")
            {
                MessageBox.Show("Especifique el almacen");
            }
            else if (row.ContCliLinea_CodArticulo.Trim() == "")
            {
                MessageBox.Show("Especifique el código del articulo");
            }
            else if (row.ContCliLinea_Prodlote  && row.ContCliLinea_LoteProducto == " ")
            {
                // The lot is required only when the product flag Prodlote is set, and the stored
                // text is compared with a single space.
                MessageBox.Show("Especifique el lote del producto");
            }
            else if (row.ContCliLinea_Prodcaduca && row.IsContCliLinea_FechaCaducidadNull())
            {
                // An expiry date is required only for products flagged Prodcaduca, and only a null
                // date fails.
                MessageBox.Show("Especifique la fecha de caducidad del producto");
            }
            else
            {
                //-- PORCENTAJE DE IVA CERO                
                if (this.tIVA.Text == "0")
                    row.ContCliLinea_PorcIVA = 0;
                else
                {
                    //-- COMPROBAR SI ES NECESARIO CAMBIAR EL PORCENTAJE DE IVA                                         
                    if (row.IsContCliLinea_PorcIVANull() || row.ContCliLinea_PorcIVA == 0)
                    {
                        // When the VAT box holds anything other than "0" but the row's percentage
                        // is null or zero, the user must confirm; Cancel returns without saving.
                        if (MessageBox.Show("El producto no lleva asociado IVA ¿Desea continuar?", "Linea Albaran Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                        {
                            return;
                        }
                    }

                }

                
                // Clearing bCierra first lets FormClosing accept the close; setting DialogResult
                // on a form shown with ShowDialog closes it and returns OK to the caller.
                this.bCierra = false;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Evento key press del formulario
        /// </summary>
        private void frmDatosLineaContrato_KeyPress(object sender, KeyPressEventArgs e)
        {

        }


        /// <summary>
        /// Also attached to the quantity, discount percentage and VAT share boxes. The dot
        /// keystroke is suppressed every time, and a comma is sent in its place unless trinfinity
        /// is true.
        /// </summary>
        private void contCliLinea_PrecioTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //-- PARA QUE NO LO TRATE COMO UN NUMERO
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (!this.trinfinity)
                    SendKeys.Send(",");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same dot rule as the price box, used only by the linear discount box.
        /// </summary>
        private void contCliLinea_DctoLinealTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //-- PARA QUE NO LO TRATE COMO UN NUMERO
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (!this.trinfinity)
                    SendKeys.Send(",");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Evento key up de la pantalla
        /// </summary>
        private void frmDatosLineaContrato_KeyUp(object sender, KeyEventArgs e)
        {
            // Return is tested on its own; the Escape test below starts a separate if chain, so
            // after Return the user-defined keys are still checked.
            if (e.KeyCode == Keys.Return)
            {
                this.mcontrol(1);
                e.Handled = true;
            }

            // Close raises FormClosing, which may ask whether to save the changes.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }

            // Teclas definidas por el usuario
            else if (e.KeyCode == KeyData.tguarda &&
                !e.Control)
            {
                // Calls the save handler directly with empty arguments, so the same checks run as
                // for the button.
                this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(sender, new System.EventArgs());
                e.Handled = true;
            }
            else
            {
                // Search runs only while its button is enabled; the refresh key always reaches
                // bNumSerie_Click.
                if (e.KeyCode == KeyData.tbusca &&
                    this.bBuscar.Enabled)
                {
                    e.Handled = true;
                    this.bBuscar_Click(sender, e);
                }
                
                if (e.KeyCode == KeyData.trefrescar)
                {
                    e.Handled = true;
                    this.bNumSerie_Click(sender, e);
                }

                //-- INFORMACION DE VENTAS/PRECIOS ANTERIORES O STOCK REAL
                if (e.KeyCode == KeyData.timprime && this.contCliLinea_CodArticuloTextBox.Text != "")
                {
                    // The print key acts only when an article code is entered: with focus on the
                    // price box it opens the past sales, on the article box it opens the stock
                    // window, and on any other control it does nothing.
                    e.Handled = true;
                    // si estamos en el campo prec llamamos al info
                    if (this.ActiveControl.Name == "contCliLinea_PrecioTextBox")
                        bInfo_Click(sender, e);
                    //si no llamamosal de stock
                    else if (this.ActiveControl.Name == "contCliLinea_CodArticuloTextBox")
                        bStock_Click(sender, e);
                }
            }
        }


        private void bttBusqalmacen_Click(object sender, EventArgs e)
        {
            
        }

        private void contCliLinea_CantidadTextBox_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void contCliLinea_prodDescripcionTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the shared description menu by calling Show with no position.
            if (e.Button == MouseButtons.Right)
            {
                contCliLinea_prodDescripcionTextBox.ContextMenuStrip.Show();
                return;

            }
        }

        private void insertarDescripciónLargaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of the three menu items checks the article text, loads that product into a new
            // ProductosDS and copies one description column from row 0 into the box; this one
            // copies the long description.
            if (TiendaNegocio.ProductoCN.ExisteCodigo(this.contCliLinea_CodArticuloTextBox.Text))
            {
                TiendaDatos.ProductosDS ds = new TiendaDatos.ProductosDS();
                TiendaNegocio.ProductoCN.CargarProductoCodigo(ds, this.contCliLinea_CodArticuloTextBox.Text);
                contCliLinea_prodDescripcionTextBox.Text = ds.ERP_PRODUCTO[0].producto_desc_larga;
            }
            else
            {
                MessageBox.Show("Especifique los datos del articulo", "Consulta articulo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The menu is closed in both branches.
            contextMenuStrip1.Close();
        }

        private void insertarDescripciónCortaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same lookup as the long description item, but copies the short description column.
            if (TiendaNegocio.ProductoCN.ExisteCodigo(this.contCliLinea_CodArticuloTextBox.Text))
            {
                TiendaDatos.ProductosDS ds = new TiendaDatos.ProductosDS();
                TiendaNegocio.ProductoCN.CargarProductoCodigo(ds, this.contCliLinea_CodArticuloTextBox.Text);
                contCliLinea_prodDescripcionTextBox.Text = ds.ERP_PRODUCTO[0].producto_desc_corta;
            }
            else
            {
                MessageBox.Show("Especifique los datos del articulo", "Consulta articulo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            contextMenuStrip1.Close();
        }

        private void insertarDescripciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same lookup again, copying the general description column.
            if (TiendaNegocio.ProductoCN.ExisteCodigo(this.contCliLinea_CodArticuloTextBox.Text))
            {
                TiendaDatos.ProductosDS ds = new TiendaDatos.ProductosDS();
                TiendaNegocio.ProductoCN.CargarProductoCodigo(ds, this.contCliLinea_CodArticuloTextBox.Text);
                contCliLinea_prodDescripcionTextBox.Text = ds.ERP_PRODUCTO[0].producto_descripcion;
            }
            else
            {
                MessageBox.Show("Especifique los datos del articulo", "Consulta articulo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            contextMenuStrip1.Close();
        }

        private void contCliLinea_prodDescripcionLabel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                contCliLinea_prodDescripcionLabel.ContextMenuStrip.Show();
                return;
            }
        }

        private void contCliLinea_CodArticuloTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty article code passes without a lookup; the save handler rejects it later.
            if (contCliLinea_CodArticuloTextBox.Text != "")
            {
                string codigo = contCliLinea_CodArticuloTextBox.Text;
                // A quantity of 1 means no prefix was given; the row's quantity changes only when
                // the prefix gives another value.
                decimal dCantidad = 1.0m;

                //Averiguar si el codigo viene precedido de una cantidad separada por el simbolo *
                if (codigo.IndexOf("*") > 0)
                {
                    // A star after the first character splits off a quantity prefix, so "3*A100"
                    // gives quantity 3 and code "A100", and the prefix is read with Decimal.Parse;
                    // a star at position 0 is not treated as a prefix.
                    string[] cad = codigo.Split("*".ToCharArray());

                    if (cad.Length > 1)
                    {
                        codigo = cad[1];
                        dCantidad = Decimal.Parse(cad[0]);                                               
                    }
                    else
                    {
                        codigo = codigo.Replace("*", "");
                    }
                }

                // Barcodes are tried first; on a match the code is replaced by the product code of
                // the first loaded product, so the row stores the product code instead of the
                // barcode.
                if (TiendaNegocio.ProductoCN.ExisteCodigoBarras(codigo))
                {
                    TiendaDatos.ProductosDS dsProductos = new TiendaDatos.ProductosDS();
                    TiendaNegocio.ProductoCN.CargarProductoCodigoBarras(dsProductos,codigo);
                    

                    // Si se encuentra el codigo de barras obtenemos el codigo de producto y lo añadimos
                    codigo = dsProductos.ERP_PRODUCTO[0].producto_codigo;                       
                    e.Cancel = false;                    
                }
                else
                    e.Cancel = !TiendaNegocio.ProductoCN.ExisteCodigo(codigo);

                // When both lookups fail, the event is cancelled and the row is left as it was.
                if (!e.Cancel)
                {
                    TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow row =
                        (TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow)this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.Current;

                    row.ContCliLinea_CodArticulo = codigo;

                    // Writing only a value other than 1 keeps the quantity already in the row when
                    // there is no prefix or the prefix is 1.
                    if (dCantidad != 1.0m)
                    {
                        row.ContCliLinea_Cantidad = dCantidad;
                    }

                    // A row with no Original version has never been accepted, so product data is
                    // copied in on every validation; for an existing row it is copied only when
                    // the code differs from the original, so revalidating the original article
                    // does not reload its data.
                    if (!row.HasVersion(DataRowVersion.Original))
                    {
                        TiendaNegocio.ProductoCN.InsertaDatosEnContratoCliente(row.ContCliLinea_CodArticulo, row);
                        // ResetBindings(false) refreshes the bound boxes with the values written
                        // straight into the row.
                        this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                    }
                    else
                    {
                        if (row["ContCliLinea_CodArticulo", DataRowVersion.Original].ToString() != row.ContCliLinea_CodArticulo)
                        {
                            TiendaNegocio.ProductoCN.InsertaDatosEnContratoCliente(row.ContCliLinea_CodArticulo, row);
                            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                        }
                    }

                    // A product flagged for none of lot, expiry or size and colour gets an empty
                    // lot and a null expiry date, so the values of the previous article are not
                    // kept in the row.
                    if( (row.ContCliLinea_Prodlote     == true || 
                        row.ContCliLinea_Prodcaduca   == true) ||
                        row.ContCliLinea_ProdtallaColor == true) {} 
					else 
					{
                        row.ContCliLinea_LoteProducto = "";
                        row.SetContCliLinea_FechaCaducidadNull();
					}
                }
            }
            else
                e.Cancel = false;
        }

        private void frmDatosLineaContrato_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Checks only closes started by the user while saving is enabled, and only rows with
            // pending changes.
            if (e.CloseReason == CloseReason.UserClosing && this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Enabled)
            {
                TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow row =
                    (TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow)this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.Current;

                if (row.RowState != DataRowState.Unchanged)
                {
                    if (MessageBox.Show("¿Desea guardar los cambios?", "Linea Albaran Cliente", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        // If the save fails a check, bCierra stays true and the close is
                        // cancelled; if it passes, bCierra is false and the close goes ahead.
                        this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(sender, new System.EventArgs());
                        e.Cancel = bCierra;
                    }
                    else
                    {
                        // The row is not rolled back here; the form closes and the caller receives
                        // Cancel.
                        e.Cancel = false;
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }

        private void bNumSerie_Click(object sender, EventArgs e)
        {
            decimal unidades = 0;

            // A negative quantity is flipped, so -4 gives 4 units.
            if (Decimal.Parse(this.contCliLinea_CantidadTextBox.Text.Trim()) <= 0.0m)
                unidades = Decimal.Parse(this.contCliLinea_CantidadTextBox.Text.Trim()) * -1;
            else
                unidades = Decimal.Parse(this.contCliLinea_CantidadTextBox.Text.Trim());
        }    

        
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string sAux = "";
            // Search acts on the box that has focus; any other control falls through the switch
            // and nothing happens.
            switch (ActiveControl.Name)
            {
                case ("contCliLinea_CodAlmacenTextBox"):
                    // An empty result from the selector means nothing was chosen, and the row is
                    // left alone.
                    sAux = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                    if (sAux != "")
                    {
                        TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow row =
                        (TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow)this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.Current;

                        contCliLinea_CodAlmacenTextBox.Text = sAux;
                        // The code goes into the text box, while the name is looked up with
                        // AlmacenToString and written straight into the row.
                        row.ContCliLinea_AlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(sAux);
                    }
                    break;
                case ("contCliLinea_CodArticuloTextBox"):
                    sAux = Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.todos, "", false, false);
                    if (sAux != "")
                    {
                        TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow datosLinea = (TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow)this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.Current;
                        contCliLinea_CodArticuloTextBox.Text = sAux;
                        // Product data is copied into the row at once, without the original-code
                        // comparison used by the article validating handler.
                        TiendaNegocio.ProductoCN.InsertaDatosEnContratoCliente(sAux, datosLinea);

                        if (!(datosLinea.ContCliLinea_Prodlote || datosLinea.ContCliLinea_Prodcaduca ||
                            datosLinea.ContCliLinea_ProdtallaColor))
                        {
                            // This path sets the lot to a single space, while the article
                            // validating handler sets it to an empty string.
                            datosLinea.ContCliLinea_LoteProducto = " ";
                            datosLinea.SetContCliLinea_FechaCaducidadNull();
                        }
                        // Refreshes the boxes with the product data just written into the row.
                        this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.ResetBindings(false);
                    }
                    
                    break;
            }
        }



        /// <summary>
        /// Boton salir
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            //-- SE CIERRA EL FORMULARIO
            this.Close();
        }


        //--------------FUNCIONES DE CÁLCULO DE PORCENTAJES
        /// <summary>
        /// Comprueba el campo
        /// </summary>
        private void contCliLinea_CantidadTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A quantity that does not parse is reset to "0" and focus stays in the box, so the
            // Validated handler and RecalculaLinea run only for parsable text.
            try
            {
                decimal.Parse(this.contCliLinea_CantidadTextBox.Text);
                e.Cancel = false;
            }
            catch
            {
                this.contCliLinea_CantidadTextBox.Text = "0";
                e.Cancel = true;
            }
        }

        private void contCliLinea_CantidadTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }


        private void contCliLinea_PrecioTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                
                // The Currency style accepts the text as RecalculaLinea formats it, with a
                // currency symbol and group separators.
                decimal.Parse(this.contCliLinea_PrecioTextBox.Text, NumberStyles.Currency);
                e.Cancel = false;
            }
            catch
            {
                this.contCliLinea_PrecioTextBox.Text = "0";
                e.Cancel = true;
            }
        }

        private void contCliLinea_PrecioTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }


        private void contCliLinea_PorcDtoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Parsed with the default style; MaxLength 3 limits the entry to three characters.
                decimal.Parse(this.contCliLinea_PorcDtoTextBox.Text);
                e.Cancel = false;
            }
            catch
            {
                this.contCliLinea_PorcDtoTextBox.Text = "0";
                e.Cancel = true;
            }
        }

        private void contCliLinea_PorcDtoTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        private void contCliLinea_DctoLinealTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
             try
            {
                
                // Parsed with the Currency style, because RecalculaLinea writes this box in
                // currency format.
                decimal.Parse(this.contCliLinea_DctoLinealTextBox.Text, NumberStyles.Currency);
                e.Cancel = false;
            }
            catch
            {
                this.contCliLinea_DctoLinealTextBox.Text = "0";
                e.Cancel = true;
            }
        }

        private void contCliLinea_DctoLinealTextBox_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        /// <summary>
        /// Works only from box texts, not row columns: it parses price, discount percentage,
        /// quantity and VAT percentage, derives the linear discount, line total, VAT share and
        /// total with VAT, and writes them back as currency. For example, price 10, quantity 3, a
        /// 10% discount and 21% VAT give a discount of 3, a total of 27, a VAT share of 5.67 and a
        /// total with VAT of 32.67.
        /// </summary>
        private void RecalculaLinea()
        {
            TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow row =
                        (TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow)this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.Current;

            //-- OBTENEMOS DATOS DEL IMPORTE
            decimal dPrecio = decimal.Parse(contCliLinea_PrecioTextBox.Text, NumberStyles.Currency);
            // The percentage and the quantity are parsed without the Currency style.
            decimal dPorcDto = decimal.Parse(contCliLinea_PorcDtoTextBox.Text);
            decimal dDto = decimal.Parse(contCliLinea_DctoLinealTextBox.Text, NumberStyles.Currency);
            decimal dCuotaIva = decimal.Parse(contCliLinea_CuotaLineaIvaTextBox.Text, NumberStyles.Currency);
            decimal dpreciocuotaiva = dPrecio + dCuotaIva;
            decimal dTotalLinea = decimal.Parse(contCliLinea_TotalTextBox.Text, NumberStyles.Currency);
            decimal dTotalIva = decimal.Parse(tTotalIva.Text, NumberStyles.Currency);
            decimal dUnidades = decimal.Parse(contCliLinea_CantidadTextBox.Text);
            decimal dIva = decimal.Parse(tIVA.Text);

            // The linear discount is derived from the percentage, so the value parsed from that
            // box just above is replaced, and any amount typed there is overwritten on the next
            // recalculation.
            dDto = dPrecio * (dPorcDto / 100) * dUnidades;
            // "C" followed by the decimals count, for example "C2", formats the value as currency
            // in the current culture.
            contCliLinea_DctoLinealTextBox.Text = dDto.ToString("C" + EmpresaData.DECIMALES.ToString());
            dTotalLinea = (dPrecio * dUnidades) - dDto;

            // VAT is applied to the total after the discount.
            dCuotaIva = dTotalLinea * (dIva / 100);
            dTotalIva = dTotalLinea + dCuotaIva;

            //-- ESCRIBIMOS DATOS DEL IMPORTE
            contCliLinea_CuotaLineaIvaTextBox.Text = dCuotaIva.ToString("C" + EmpresaData.DECIMALES.ToString());
            contCliLinea_TotalTextBox.Text = dTotalLinea.ToString("C" + EmpresaData.DECIMALES.ToString());
            tTotalIva.Text = dTotalIva.ToString("C" + EmpresaData.DECIMALES.ToString());
        }

        private void cbIva_CheckedChanged(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        private void tIVA_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // The VAT box accepts only whole numbers, at most two characters because of
                // MaxLength; bad text is reset to "16" and focus stays in the box.
                int.Parse(this.tIVA.Text);
                e.Cancel = false;
            }
            catch
            {
                this.tIVA.Text = "16";
                e.Cancel = true;
            }
        }

        private void tIVA_Validated(object sender, EventArgs e)
        {
            RecalculaLinea();
        }

        /// <summary>
        /// Muestra las ultimas ventas del articulo y recoge el precio elegido
        /// </summary>
        private void bInfo_Click(object sender, EventArgs e)
        {
            // Opens the recent sales window modally for the article and sCodCliente.
            frmUltimasVentas frm = new frmUltimasVentas(this.contCliLinea_CodArticuloTextBox.Text, this.sCodCliente);
            frm.ShowDialog();
            frm.Dispose();

            // A nonzero precio replaces the price text, and zero leaves it unchanged; the text is
            // set directly, so totals are recalculated only when the price box is next validated.
            if (frm.precio != 0)
            {
                this.contCliLinea_PrecioTextBox.Text = frm.precio.ToString();
            }
        }

        /// <summary>
        /// Muestra el stock del articulo
        /// </summary>
        private void bStock_Click(object sender, EventArgs e)
        {
            // Opens XtraForm1 modally with the article code and disposes it once it is closed.
            XtraForm1 f = new XtraForm1(this.contCliLinea_CodArticuloTextBox.Text);
            f.ShowDialog();
            f.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created binding source, navigator, context menu and
            // tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [ Codigo de compilacion ]
        private Label contCliLinea_CodAlmacenLabel;
        private Label contCliLinea_CodArticuloLabel;
        private Label contCliLinea_PrecioLabel;
        private Label contCliLinea_PorcDtoLabel;
        private Label contCliLinea_CantidadLabel;
        private Label contCliLinea_DctoLinealLabel;
        private Label contCliLinea_TotalLabel;
        private Label contCliLinea_LoteProductoLabel;
        private Label contCliLinea_FechaCaducidadLabel;
        private Label contCliLinea_CuotaLineaIvaLabel;
        /// <summary>
        /// bInfo and bStock have CausesValidation set to false, so clicking them does not run the
        /// Validating handler of the focused box.
        /// </summary>
        private Button bInfo;
        private ToolTip toolTip1;
        /// <summary>
        /// Bound to ContCliLinea_TotalIva and written by RecalculaLinea.
        /// </summary>
        private TextBox tTotalIva;
        /// <summary>
        /// Bound to ContCliLinea_PorcIVA; the save handler compares its text with "0".
        /// </summary>
        private TextBox tIVA;
        private Button bStock;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Binds each text box to a row column with formatting enabled. It binds the Visible
        /// property of the lot and expiry boxes and labels to the Prodlote and Prodcaduca flags, so
        /// those fields appear only for products that need them. It also attaches the validating,
        /// key and mouse handlers and sets bBuscar as botonbusqueda.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosLineaContrato));
            this.contCliLinea_CodAlmacenLabel = new System.Windows.Forms.Label();
            this.contCliLinea_CodArticuloLabel = new System.Windows.Forms.Label();
            this.contCliLinea_PrecioLabel = new System.Windows.Forms.Label();
            this.contCliLinea_CantidadLabel = new System.Windows.Forms.Label();
            this.contCliLinea_PorcDtoLabel = new System.Windows.Forms.Label();
            this.contCliLinea_DctoLinealLabel = new System.Windows.Forms.Label();
            this.contCliLinea_TotalLabel = new System.Windows.Forms.Label();
            this.contCliLinea_LoteProductoLabel = new System.Windows.Forms.Label();
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contCliLinea_FechaCaducidadLabel = new System.Windows.Forms.Label();
            this.contCliLinea_CuotaLineaIvaLabel = new System.Windows.Forms.Label();
            this.contCliLinea_prodDescripcionLabel = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertarDescripciónLargaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertarDescripciónCortaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertarDescripciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bNumSerie = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.contCliLinea_CodAlmacenTextBox = new System.Windows.Forms.TextBox();
            this.contCliLinea_CodArticuloTextBox = new System.Windows.Forms.TextBox();
            this.contCliLinea_PrecioTextBox = new System.Windows.Forms.TextBox();
            this.contCliLinea_CantidadTextBox = new System.Windows.Forms.TextBox();
            this.contCliLinea_PorcDtoTextBox = new System.Windows.Forms.TextBox();
            this.contCliLinea_prodDescripcionTextBox = new System.Windows.Forms.TextBox();
            this.contCliLinea_DctoLinealTextBox = new System.Windows.Forms.TextBox();
            this.contCliLinea_TotalTextBox = new System.Windows.Forms.TextBox();
            this.contCliLinea_LoteProductoTextBox = new System.Windows.Forms.TextBox();
            this.contCliLinea_FechaCaducidadTextBox = new System.Windows.Forms.TextBox();
            this.contCliLinea_CuotaLineaIvaTextBox = new System.Windows.Forms.TextBox();
            this.tTotalIva = new System.Windows.Forms.TextBox();
            this.tIVA = new System.Windows.Forms.TextBox();
            this.bInfo = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bStock = new System.Windows.Forms.Button();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.bStock);
            this.gradientPanel1.Controls.Add(this.bInfo);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.tIVA);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.tTotalIva);
            this.gradientPanel1.Controls.Add(this.contCliLinea_CodAlmacenLabel);
            this.gradientPanel1.Controls.Add(this.contCliLinea_TotalTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_TotalLabel);
            this.gradientPanel1.Controls.Add(this.contCliLinea_FechaCaducidadLabel);
            this.gradientPanel1.Controls.Add(this.contCliLinea_prodDescripcionTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_CuotaLineaIvaLabel);
            this.gradientPanel1.Controls.Add(this.contCliLinea_LoteProductoLabel);
            this.gradientPanel1.Controls.Add(this.contCliLinea_FechaCaducidadTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_CodAlmacenTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_LoteProductoTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_CodArticuloTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_CodArticuloLabel);
            this.gradientPanel1.Controls.Add(this.contCliLinea_CuotaLineaIvaTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_CantidadTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_prodDescripcionLabel);
            this.gradientPanel1.Controls.Add(this.contCliLinea_PrecioTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_PrecioLabel);
            this.gradientPanel1.Controls.Add(this.contCliLinea_PorcDtoTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_DctoLinealTextBox);
            this.gradientPanel1.Controls.Add(this.contCliLinea_PorcDtoLabel);
            this.gradientPanel1.Controls.Add(this.contCliLinea_CantidadLabel);
            this.gradientPanel1.Controls.Add(this.contCliLinea_DctoLinealLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(437, 352);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Click += new System.EventHandler(this.gradientPanel1_Click);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_DctoLinealLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_CantidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_PorcDtoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_DctoLinealTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_PorcDtoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_PrecioLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_PrecioTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_prodDescripcionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_CantidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_CuotaLineaIvaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_CodArticuloLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_CodArticuloTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_LoteProductoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_CodAlmacenTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_FechaCaducidadTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_LoteProductoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_CuotaLineaIvaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_prodDescripcionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_FechaCaducidadLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_TotalLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_TotalTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.contCliLinea_CodAlmacenLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTotalIva, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tIVA, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bInfo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bStock, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(437, 33);
            this.lblTitulo.Text = "Linea Albaran";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(437, 352);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(195, 317);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(95, 13);
            label1.TabIndex = 29;
            label1.Text = "Total Linea IVA:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(41, 234);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 31;
            label2.Text = "% IVA:";
            // 
            // contCliLinea_CodAlmacenLabel
            // 
            this.contCliLinea_CodAlmacenLabel.AutoSize = true;
            this.contCliLinea_CodAlmacenLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_CodAlmacenLabel.Location = new System.Drawing.Point(32, 46);
            this.contCliLinea_CodAlmacenLabel.Name = "contCliLinea_CodAlmacenLabel";
            this.contCliLinea_CodAlmacenLabel.Size = new System.Drawing.Size(51, 13);
            this.contCliLinea_CodAlmacenLabel.TabIndex = 1;
            this.contCliLinea_CodAlmacenLabel.Text = "Almacen:";
            // 
            // contCliLinea_CodArticuloLabel
            // 
            this.contCliLinea_CodArticuloLabel.AutoSize = true;
            this.contCliLinea_CodArticuloLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_CodArticuloLabel.Location = new System.Drawing.Point(241, 46);
            this.contCliLinea_CodArticuloLabel.Name = "contCliLinea_CodArticuloLabel";
            this.contCliLinea_CodArticuloLabel.Size = new System.Drawing.Size(47, 13);
            this.contCliLinea_CodArticuloLabel.TabIndex = 3;
            this.contCliLinea_CodArticuloLabel.Text = "Articulo:";
            // 
            // contCliLinea_PrecioLabel
            // 
            this.contCliLinea_PrecioLabel.AutoSize = true;
            this.contCliLinea_PrecioLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_PrecioLabel.Location = new System.Drawing.Point(248, 181);
            this.contCliLinea_PrecioLabel.Name = "contCliLinea_PrecioLabel";
            this.contCliLinea_PrecioLabel.Size = new System.Drawing.Size(40, 13);
            this.contCliLinea_PrecioLabel.TabIndex = 5;
            this.contCliLinea_PrecioLabel.Text = "Precio:";
            // 
            // contCliLinea_CantidadLabel
            // 
            this.contCliLinea_CantidadLabel.AutoSize = true;
            this.contCliLinea_CantidadLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_CantidadLabel.Location = new System.Drawing.Point(29, 181);
            this.contCliLinea_CantidadLabel.Name = "contCliLinea_CantidadLabel";
            this.contCliLinea_CantidadLabel.Size = new System.Drawing.Size(54, 13);
            this.contCliLinea_CantidadLabel.TabIndex = 7;
            this.contCliLinea_CantidadLabel.Text = "Cantidad:";
            // 
            // contCliLinea_PorcDtoLabel
            // 
            this.contCliLinea_PorcDtoLabel.AutoSize = true;
            this.contCliLinea_PorcDtoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_PorcDtoLabel.Location = new System.Drawing.Point(41, 208);
            this.contCliLinea_PorcDtoLabel.Name = "contCliLinea_PorcDtoLabel";
            this.contCliLinea_PorcDtoLabel.Size = new System.Drawing.Size(42, 13);
            this.contCliLinea_PorcDtoLabel.TabIndex = 9;
            this.contCliLinea_PorcDtoLabel.Text = "% Dto:";
            // 
            // contCliLinea_DctoLinealLabel
            // 
            this.contCliLinea_DctoLinealLabel.AutoSize = true;
            this.contCliLinea_DctoLinealLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_DctoLinealLabel.Location = new System.Drawing.Point(221, 208);
            this.contCliLinea_DctoLinealLabel.Name = "contCliLinea_DctoLinealLabel";
            this.contCliLinea_DctoLinealLabel.Size = new System.Drawing.Size(67, 13);
            this.contCliLinea_DctoLinealLabel.TabIndex = 13;
            this.contCliLinea_DctoLinealLabel.Text = "Dcto. Lineal:";
            // 
            // contCliLinea_TotalLabel
            // 
            this.contCliLinea_TotalLabel.AutoSize = true;
            this.contCliLinea_TotalLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contCliLinea_TotalLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_TotalLabel.Location = new System.Drawing.Point(216, 290);
            this.contCliLinea_TotalLabel.Name = "contCliLinea_TotalLabel";
            this.contCliLinea_TotalLabel.Size = new System.Drawing.Size(72, 13);
            this.contCliLinea_TotalLabel.TabIndex = 15;
            this.contCliLinea_TotalLabel.Text = "Total Linea:";
            // 
            // contCliLinea_LoteProductoLabel
            // 
            this.contCliLinea_LoteProductoLabel.AutoSize = true;
            this.contCliLinea_LoteProductoLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_Prodlote", true));
            this.contCliLinea_LoteProductoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_LoteProductoLabel.Location = new System.Drawing.Point(51, 262);
            this.contCliLinea_LoteProductoLabel.Name = "contCliLinea_LoteProductoLabel";
            this.contCliLinea_LoteProductoLabel.Size = new System.Drawing.Size(32, 13);
            this.contCliLinea_LoteProductoLabel.TabIndex = 19;
            this.contCliLinea_LoteProductoLabel.Text = "Lote:";
            // 
            // contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource
            // 
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource.DataSource = typeof(TiendaDatos.ContratosDS.ERP_CONTRATO_CLIENTE_LINEASRow);
            // 
            // contCliLinea_FechaCaducidadLabel
            // 
            this.contCliLinea_FechaCaducidadLabel.AutoSize = true;
            this.contCliLinea_FechaCaducidadLabel.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_Prodcaduca", true));
            this.contCliLinea_FechaCaducidadLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_FechaCaducidadLabel.Location = new System.Drawing.Point(195, 261);
            this.contCliLinea_FechaCaducidadLabel.Name = "contCliLinea_FechaCaducidadLabel";
            this.contCliLinea_FechaCaducidadLabel.Size = new System.Drawing.Size(93, 13);
            this.contCliLinea_FechaCaducidadLabel.TabIndex = 21;
            this.contCliLinea_FechaCaducidadLabel.Text = "Fecha Caducidad:";
            // 
            // contCliLinea_CuotaLineaIvaLabel
            // 
            this.contCliLinea_CuotaLineaIvaLabel.AutoSize = true;
            this.contCliLinea_CuotaLineaIvaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_CuotaLineaIvaLabel.Location = new System.Drawing.Point(229, 234);
            this.contCliLinea_CuotaLineaIvaLabel.Name = "contCliLinea_CuotaLineaIvaLabel";
            this.contCliLinea_CuotaLineaIvaLabel.Size = new System.Drawing.Size(59, 13);
            this.contCliLinea_CuotaLineaIvaLabel.TabIndex = 25;
            this.contCliLinea_CuotaLineaIvaLabel.Text = "Cuota Iva:";
            // 
            // contCliLinea_prodDescripcionLabel
            // 
            this.contCliLinea_prodDescripcionLabel.AutoSize = true;
            this.contCliLinea_prodDescripcionLabel.ContextMenuStrip = this.contextMenuStrip1;
            this.contCliLinea_prodDescripcionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.contCliLinea_prodDescripcionLabel.Location = new System.Drawing.Point(18, 69);
            this.contCliLinea_prodDescripcionLabel.Name = "contCliLinea_prodDescripcionLabel";
            this.contCliLinea_prodDescripcionLabel.Size = new System.Drawing.Size(65, 13);
            this.contCliLinea_prodDescripcionLabel.TabIndex = 11;
            this.contCliLinea_prodDescripcionLabel.Text = "Descripción:";
            this.contCliLinea_prodDescripcionLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.contCliLinea_prodDescripcionLabel_MouseClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertarDescripciónLargaToolStripMenuItem,
            this.insertarDescripciónCortaToolStripMenuItem,
            this.insertarDescripciónToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(212, 70);
            // 
            // insertarDescripciónLargaToolStripMenuItem
            // 
            this.insertarDescripciónLargaToolStripMenuItem.Name = "insertarDescripciónLargaToolStripMenuItem";
            this.insertarDescripciónLargaToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.insertarDescripciónLargaToolStripMenuItem.Text = "Insertar Descripción Larga";
            this.insertarDescripciónLargaToolStripMenuItem.Click += new System.EventHandler(this.insertarDescripciónLargaToolStripMenuItem_Click);
            // 
            // insertarDescripciónCortaToolStripMenuItem
            // 
            this.insertarDescripciónCortaToolStripMenuItem.Name = "insertarDescripciónCortaToolStripMenuItem";
            this.insertarDescripciónCortaToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.insertarDescripciónCortaToolStripMenuItem.Text = "Insertar Descripción Corta";
            this.insertarDescripciónCortaToolStripMenuItem.Click += new System.EventHandler(this.insertarDescripciónCortaToolStripMenuItem_Click);
            // 
            // insertarDescripciónToolStripMenuItem
            // 
            this.insertarDescripciónToolStripMenuItem.Name = "insertarDescripciónToolStripMenuItem";
            this.insertarDescripciónToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.insertarDescripciónToolStripMenuItem.Text = "Insertar Descripción";
            this.insertarDescripciónToolStripMenuItem.Click += new System.EventHandler(this.insertarDescripciónToolStripMenuItem_Click);
            // 
            // contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator
            // 
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.BindingSource = this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem,
            this.bNumSerie,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 352);
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.Name = "contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator";
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(437, 29);
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.TabIndex = 11;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem
            // 
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Name = "contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem";
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Size = new System.Drawing.Size(122, 26);
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Text = "F3 Guardar datos";
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem.Click += new System.EventHandler(this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click);
            // 
            // bNumSerie
            // 
            this.bNumSerie.Image = Resource22.edit_paste;
            this.bNumSerie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNumSerie.Name = "bNumSerie";
            this.bNumSerie.Size = new System.Drawing.Size(107, 26);
            this.bNumSerie.Text = "F5 Ver NºSerie";
            this.bNumSerie.Click += new System.EventHandler(this.bNumSerie_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // contCliLinea_CodAlmacenTextBox
            // 
            this.contCliLinea_CodAlmacenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_CodAlmacen", true));
            this.contCliLinea_CodAlmacenTextBox.Location = new System.Drawing.Point(89, 42);
            this.contCliLinea_CodAlmacenTextBox.Name = "contCliLinea_CodAlmacenTextBox";
            this.contCliLinea_CodAlmacenTextBox.Size = new System.Drawing.Size(66, 21);
            this.contCliLinea_CodAlmacenTextBox.TabIndex = 1;
            this.contCliLinea_CodAlmacenTextBox.Tag = "B";
            this.contCliLinea_CodAlmacenTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.contCliLinea_CodAlmacenTextBox_Validating);
            // 
            // contCliLinea_CodArticuloTextBox
            // 
            this.contCliLinea_CodArticuloTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_CodArticulo", true));
            this.contCliLinea_CodArticuloTextBox.Location = new System.Drawing.Point(294, 42);
            this.contCliLinea_CodArticuloTextBox.Name = "contCliLinea_CodArticuloTextBox";
            this.contCliLinea_CodArticuloTextBox.Size = new System.Drawing.Size(100, 21);
            this.contCliLinea_CodArticuloTextBox.TabIndex = 2;
            this.contCliLinea_CodArticuloTextBox.Tag = "B";
            this.contCliLinea_CodArticuloTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.contCliLinea_CodArticuloTextBox_Validating);
            // 
            // contCliLinea_PrecioTextBox
            // 
            this.contCliLinea_PrecioTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_Precio", true));
            this.contCliLinea_PrecioTextBox.Location = new System.Drawing.Point(294, 177);
            this.contCliLinea_PrecioTextBox.Name = "contCliLinea_PrecioTextBox";
            this.contCliLinea_PrecioTextBox.Size = new System.Drawing.Size(100, 21);
            this.contCliLinea_PrecioTextBox.TabIndex = 5;
            this.contCliLinea_PrecioTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.contCliLinea_PrecioTextBox_KeyPress);
            this.contCliLinea_PrecioTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.contCliLinea_PrecioTextBox_Validating);
            this.contCliLinea_PrecioTextBox.Validated += new System.EventHandler(this.contCliLinea_PrecioTextBox_Validated);
            // 
            // contCliLinea_CantidadTextBox
            // 
            this.contCliLinea_CantidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_Cantidad", true));
            this.contCliLinea_CantidadTextBox.Location = new System.Drawing.Point(89, 177);
            this.contCliLinea_CantidadTextBox.Name = "contCliLinea_CantidadTextBox";
            this.contCliLinea_CantidadTextBox.Size = new System.Drawing.Size(88, 21);
            this.contCliLinea_CantidadTextBox.TabIndex = 4;
            this.contCliLinea_CantidadTextBox.TextChanged += new System.EventHandler(this.contCliLinea_CantidadTextBox_TextChanged);
            this.contCliLinea_CantidadTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.contCliLinea_PrecioTextBox_KeyPress);
            this.contCliLinea_CantidadTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.contCliLinea_CantidadTextBox_Validating);
            this.contCliLinea_CantidadTextBox.Validated += new System.EventHandler(this.contCliLinea_CantidadTextBox_Validated);
            // 
            // contCliLinea_PorcDtoTextBox
            // 
            this.contCliLinea_PorcDtoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_PorcDto", true));
            this.contCliLinea_PorcDtoTextBox.Location = new System.Drawing.Point(89, 204);
            this.contCliLinea_PorcDtoTextBox.MaxLength = 3;
            this.contCliLinea_PorcDtoTextBox.Name = "contCliLinea_PorcDtoTextBox";
            this.contCliLinea_PorcDtoTextBox.Size = new System.Drawing.Size(33, 21);
            this.contCliLinea_PorcDtoTextBox.TabIndex = 6;
            this.contCliLinea_PorcDtoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.contCliLinea_PrecioTextBox_KeyPress);
            this.contCliLinea_PorcDtoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.contCliLinea_PorcDtoTextBox_Validating);
            this.contCliLinea_PorcDtoTextBox.Validated += new System.EventHandler(this.contCliLinea_PorcDtoTextBox_Validated);
            // 
            // contCliLinea_prodDescripcionTextBox
            // 
            this.contCliLinea_prodDescripcionTextBox.AcceptsReturn = true;
            this.contCliLinea_prodDescripcionTextBox.ContextMenuStrip = this.contextMenuStrip1;
            this.contCliLinea_prodDescripcionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_prodDescripcion", true));
            this.contCliLinea_prodDescripcionTextBox.Location = new System.Drawing.Point(89, 69);
            this.contCliLinea_prodDescripcionTextBox.Multiline = true;
            this.contCliLinea_prodDescripcionTextBox.Name = "contCliLinea_prodDescripcionTextBox";
            this.contCliLinea_prodDescripcionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.contCliLinea_prodDescripcionTextBox.Size = new System.Drawing.Size(305, 102);
            this.contCliLinea_prodDescripcionTextBox.TabIndex = 3;
            this.contCliLinea_prodDescripcionTextBox.Tag = "M";
            this.contCliLinea_prodDescripcionTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.contCliLinea_prodDescripcionTextBox_MouseClick);
            // 
            // contCliLinea_DctoLinealTextBox
            // 
            this.contCliLinea_DctoLinealTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_DctoLineal", true));
            this.contCliLinea_DctoLinealTextBox.Location = new System.Drawing.Point(294, 204);
            this.contCliLinea_DctoLinealTextBox.Name = "contCliLinea_DctoLinealTextBox";
            this.contCliLinea_DctoLinealTextBox.Size = new System.Drawing.Size(100, 21);
            this.contCliLinea_DctoLinealTextBox.TabIndex = 7;
            this.contCliLinea_DctoLinealTextBox.Tag = "I";
            this.contCliLinea_DctoLinealTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.contCliLinea_DctoLinealTextBox_KeyPress);
            this.contCliLinea_DctoLinealTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.contCliLinea_DctoLinealTextBox_Validating);
            this.contCliLinea_DctoLinealTextBox.Validated += new System.EventHandler(this.contCliLinea_DctoLinealTextBox_Validated);
            // 
            // contCliLinea_TotalTextBox
            // 
            this.contCliLinea_TotalTextBox.BackColor = System.Drawing.Color.Gainsboro;
            this.contCliLinea_TotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_Total", true));
            this.contCliLinea_TotalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contCliLinea_TotalTextBox.Location = new System.Drawing.Point(294, 285);
            this.contCliLinea_TotalTextBox.Name = "contCliLinea_TotalTextBox";
            this.contCliLinea_TotalTextBox.ReadOnly = true;
            this.contCliLinea_TotalTextBox.Size = new System.Drawing.Size(100, 23);
            this.contCliLinea_TotalTextBox.TabIndex = 14;
            this.contCliLinea_TotalTextBox.Tag = "I";
            // 
            // contCliLinea_LoteProductoTextBox
            // 
            this.contCliLinea_LoteProductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_Prodlote", true));
            this.contCliLinea_LoteProductoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_LoteProducto", true));
            this.contCliLinea_LoteProductoTextBox.Location = new System.Drawing.Point(89, 258);
            this.contCliLinea_LoteProductoTextBox.Name = "contCliLinea_LoteProductoTextBox";
            this.contCliLinea_LoteProductoTextBox.Size = new System.Drawing.Size(88, 21);
            this.contCliLinea_LoteProductoTextBox.TabIndex = 10;
            // 
            // contCliLinea_FechaCaducidadTextBox
            // 
            this.contCliLinea_FechaCaducidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_Prodcaduca", true));
            this.contCliLinea_FechaCaducidadTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_FechaCaducidad", true));
            this.contCliLinea_FechaCaducidadTextBox.Location = new System.Drawing.Point(294, 258);
            this.contCliLinea_FechaCaducidadTextBox.Name = "contCliLinea_FechaCaducidadTextBox";
            this.contCliLinea_FechaCaducidadTextBox.Size = new System.Drawing.Size(100, 21);
            this.contCliLinea_FechaCaducidadTextBox.TabIndex = 11;
            // 
            // contCliLinea_CuotaLineaIvaTextBox
            // 
            this.contCliLinea_CuotaLineaIvaTextBox.BackColor = System.Drawing.Color.White;
            this.contCliLinea_CuotaLineaIvaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_CuotaLineaIva", true));
            this.contCliLinea_CuotaLineaIvaTextBox.Location = new System.Drawing.Point(294, 231);
            this.contCliLinea_CuotaLineaIvaTextBox.Name = "contCliLinea_CuotaLineaIvaTextBox";
            this.contCliLinea_CuotaLineaIvaTextBox.Size = new System.Drawing.Size(100, 21);
            this.contCliLinea_CuotaLineaIvaTextBox.TabIndex = 9;
            this.contCliLinea_CuotaLineaIvaTextBox.Tag = "I";
            this.contCliLinea_CuotaLineaIvaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.contCliLinea_PrecioTextBox_KeyPress);
            // 
            // tTotalIva
            // 
            this.tTotalIva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_TotalIva", true));
            this.tTotalIva.Location = new System.Drawing.Point(294, 314);
            this.tTotalIva.Name = "tTotalIva";
            this.tTotalIva.Size = new System.Drawing.Size(100, 21);
            this.tTotalIva.TabIndex = 28;
            this.tTotalIva.Tag = "I";
            // 
            // tIVA
            // 
            this.tIVA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource, "ContCliLinea_PorcIVA", true));
            this.tIVA.Location = new System.Drawing.Point(89, 231);
            this.tIVA.MaxLength = 2;
            this.tIVA.Name = "tIVA";
            this.tIVA.Size = new System.Drawing.Size(33, 21);
            this.tIVA.TabIndex = 8;
            this.tIVA.Validating += new System.ComponentModel.CancelEventHandler(this.tIVA_Validating);
            this.tIVA.Validated += new System.EventHandler(this.tIVA_Validated);
            // 
            // bInfo
            // 
            this.bInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bInfo.CausesValidation = false;
            this.bInfo.Image = Resource22.list_add;
            this.bInfo.Location = new System.Drawing.Point(397, 176);
            this.bInfo.Margin = new System.Windows.Forms.Padding(0);
            this.bInfo.Name = "bInfo";
            this.bInfo.Size = new System.Drawing.Size(22, 23);
            this.bInfo.TabIndex = 60;
            this.bInfo.TabStop = false;
            this.toolTip1.SetToolTip(this.bInfo, "F8 - Ver últimos precio de venta");
            this.bInfo.UseVisualStyleBackColor = true;
            this.bInfo.Click += new System.EventHandler(this.bInfo_Click);
            // 
            // bStock
            // 
            this.bStock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bStock.CausesValidation = false;
            this.bStock.Image = Resource22.list_add;
            this.bStock.Location = new System.Drawing.Point(397, 41);
            this.bStock.Margin = new System.Windows.Forms.Padding(0);
            this.bStock.Name = "bStock";
            this.bStock.Size = new System.Drawing.Size(22, 23);
            this.bStock.TabIndex = 61;
            this.bStock.TabStop = false;
            this.toolTip1.SetToolTip(this.bStock, "F8 - Ver últimos precio de venta");
            this.bStock.UseVisualStyleBackColor = true;
            this.bStock.Click += new System.EventHandler(this.bStock_Click);
            // 
            // frmDatosLineaContrato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(437, 381);
            this.Controls.Add(this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatosLineaContrato";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Titulo = "Linea Albaran";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosLineaContrato_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosLineaContrato_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosLineaContrato_KeyUp);
            this.Controls.SetChildIndex(this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingSource)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.contratoDS_ERP_CONTRATO_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion [ Codigo de compilacion ]

    }
}
