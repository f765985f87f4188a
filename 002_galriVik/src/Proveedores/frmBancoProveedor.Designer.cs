using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace galriVik.Proveedores
{
    partial class frmBancoProveedor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;      

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Evento
        /// </summary>
        public event EventHandler CambioDatosBancarioProveedor;

        #region Declaraciones

        public  bool modo_nuevo = false;

        /// <summary>
        /// Gestiona la visualización de los diversos bototones según el estado actual de búsqueda: Nuevo, Consulta.-
        /// </summary>
        /// <param name="nuevo"></param>
        private void barraMenu(bool nuevo)
        {
            if (nuevo)
            {

                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                bindingNavigatorMoveLastItem.Visible = false;
                bindingNavigatorMoveNextItem.Visible = false;

                bancoprov_codigoTextBox.ReadOnly = false;
                bBuscar.Enabled = true;
            }
            else
            {
                bindingNavigatorAddNewItem.Visible = false;
                bindingNavigatorDeleteItem.Visible = true;
                eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = true;
                bindingNavigatorMoveFirstItem.Visible = false;
                bindingNavigatorMovePreviousItem.Visible = false;
                bindingNavigatorMoveLastItem.Visible = false;
                bindingNavigatorMoveNextItem.Visible = false;

                bancoprov_codigoTextBox.ReadOnly = true;
                bBuscar.Enabled = false;
            }
        }

        /// <summary>
        /// Id de la cuenta del banco a editar.-        
        /// </summary>
        private int m_iCuentaBancoId = 0;

        /// <summary>
        /// Id del proveedor actual.-
        /// </summary>
        private int m_iProveedorId = 0;

        #region Variables

        /// <summary>
        /// Determina si el registro del banco cambió
        /// </summary>
        private bool bCambioBanco = false;

        /// <summary>
        /// Determina si se carga la cuenta indicada o no: son 2 constructores distintos el de editar y el de insertar la cuenta
        /// </summary>
        private bool bCargaCuenta;

        #endregion

        #endregion

        #region Constructores

        public frmBancoProveedor(TiendaDatos.ProveedorDS _datosProv, Int32 iProvid)
        {
            InitializeComponent();

            proveedorDS = _datosProv;

            m_iProveedorId = iProvid;

            //Cargamos por defecto un nuevo registro
            bCargaCuenta = false;
        }

        public frmBancoProveedor(TiendaDatos.ProveedorDS _datosProv, Int32 iProvid, Int32 iCuentaBancoId)
        {
            InitializeComponent();

            proveedorDS = _datosProv;

            m_iProveedorId = iProvid;

            m_iCuentaBancoId = iCuentaBancoId;

            bCargaCuenta = true;

            //Suscripción al evento ColumnCHanged            
            ((TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCODataTable)proveedorDS.ERP_PROVEEDOR_BANCO).ColumnChanged += new System.Data.DataColumnChangeEventHandler(ERP_PROV_BANCO_ColumnChanged);
        }

        #endregion  

        #region Eventos

        void ERP_PROV_BANCO_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            if (e.Row != null)
            {
                e.Row.EndEdit();            
                if (!TiendaComun.Funciones.IgualValorOriginalDataRow(e.Row, e.Column.ColumnName, this ))
                {
                    bCambioBanco = true;
                }                
            }
        }

        /// <summary>
        /// Evento
        /// </summary>
        /// <param name="e"></param>
        protected virtual void onCambioDatosBancarioProveedor(EventArgs e)
        {
            if (CambioDatosBancarioProveedor != null)
            {
                CambioDatosBancarioProveedor(this, e);
            }
        }

        private void bancocliente_codigoTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bancoprov_codigoTextBox.Text != "")
            {
                e.Cancel = !TiendaNegocio.BancoCN.ExisteCodigo(this.bancoprov_codigoTextBox.Text);
            }
            else
            {
                this.errorProvider1.SetError(this.bancoprov_codigoTextBox, "El codigo no puede ser vacio");
                this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;
                bancoprov_codigoTextBox.Focus();
                
                return;
            }
            
            if (e.Cancel)
            {
                this.errorProvider1.SetError(this.bancoprov_codigoTextBox, "Codigo Incorrecto");
                this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;
                bancoprov_codigoTextBox.Focus();
                
            }
            else
            {
                this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = true;
                this.errorProvider1.SetError(this.bancoprov_codigoTextBox, "");
                lblBancoNombre.Text = TiendaNegocio.BancoCN.BancoToString(bancoprov_codigoTextBox.Text);
                this.toolTip1.SetToolTip(this.lblBancoNombre, this.lblBancoNombre.Text);
                bancoProv_oficinaTextBox.Focus();
                
            }
        }

        /// <summary>
        /// Selecciona el banco mediante el selector de códigos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bttBusqBanco_Click(object sender, EventArgs e)
        {
            String sID = "";

            sID = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Bancos);

            if (sID != "")
            {
                bancoprov_codigoTextBox.Text = sID;

                lblBancoNombre.Text = TiendaNegocio.BancoCN.BancoToString(sID);
            }

            //Fijamos control de descripción del banco
            this.toolTip1.SetToolTip(this.lblBancoNombre, this.lblBancoNombre.Text);
        }
      
        private bool hayBancoDefecto()
        {
            foreach (TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow provBanRow in proveedorDS.ERP_PROVEEDOR_BANCO)
            {
                if (provBanRow.provBanco_defecto)
                {
                    return true;
                }
            }
           
            return false;
        }

        /// <summary>
        /// Método para gestionar el tema de la edición de bancos.-
        /// </summary>
        private void establecerDefecto(TiendaDatos.ProveedorDS provDS, int banco, bool defecto)
        {
            if (hayBancoDefecto())   // Ya existe un banco por defecto
            {
                // Comprobamos que se indica que es el banco por defecto
                if (defecto)  
                {
                    foreach (TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow provBanRow in provDS.ERP_PROVEEDOR_BANCO)
                    {
                        if (provBanRow.provBanco_id == banco)
                        {
                            provBanRow.provBanco_defecto = true;
                        }
                        else
                        {
                            provBanRow.provBanco_defecto = false;
                        }
                    }
                }                                                
            }
            else // No hay ninguno por defecto, si activamos el que está marcado en pantalla, si no preguntamos
            {
                if (!defecto)
                {
                    if (MessageBox.Show("No ha indicado que banco se tomará por defecto para los recibos, ¿ desea establecer el actual ?", "Cuentas Bancarias Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow provBanRow in provDS.ERP_PROVEEDOR_BANCO)
                        {
                            if (provBanRow.provBanco_id == banco)
                            {
                                provBanRow.provBanco_defecto = true;
                            }
                            else
                            {
                                provBanRow.provBanco_defecto = false;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("No ha especificado el banco por defecto del cliente.", "Cuentas Bancarias Cliente", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    if (defecto)
                    {
                        foreach (TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow provBanRow in provDS.ERP_PROVEEDOR_BANCO)
                        {
                            if (provBanRow.provBanco_id == banco)
                            {
                                provBanRow.provBanco_defecto = true;
                            }
                            else
                            {
                                provBanRow.provBanco_defecto = false;
                            }
                        }
                    }
                }
            }

            provDS.ERP_PROVEEDOR.EndInit();
        }

        private void eRP_CLIENTE_BANCOBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {            
            bancoProv_observacionTextBox.Focus();

            if (eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible == true)
            {                
                ERP_PROVEEDOR_BANCO_BS.EndEdit();

                TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow pbRow;
                pbRow = (TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow)((DataRowView)ERP_PROVEEDOR_BANCO_BS.Current).Row;

                if (pbRow.IsprovBanco_defectoNull())
                {
                    pbRow.provBanco_defecto = false;
                }

                //Controlamos que sólo haya una cuenta por defecto asignada entre las cuentas del proveedor
                establecerDefecto(proveedorDS, pbRow.provBanco_id, pbRow.provBanco_defecto);

                //Control del número de cuenta
                if (!TiendaComun.Funciones.ValidaCodigoCuentaCliente(bancoprov_codigoTextBox.Text, bancoProv_oficinaTextBox.Text, bancoProv_DCTextBox.Text, bancoProv_cuentaTextBox.Text))
                {
                    System.Windows.Forms.MessageBox.Show("La cuenta introducida no es correcta", "Cuenta Bancaria", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                }
                else
                {                    
                    ERP_PROVEEDOR_BANCO_BS.EndEdit();
                
                    // Actualizamos los datos de la cuenta bancaria en la base de datos.-
                    TiendaNegocio.ProveedorCN.ActualizarDatos(proveedorDS);

                    bCambioBanco = false;
                    modo_nuevo = false;

                    barraMenu(modo_nuevo);

                    //Evento que le indica al formulario principal de Proveedores que ha habido un cambio en los datos bancarios
                    onCambioDatosBancarioProveedor(e);

                    this.Close();
                }
            }
        }

        #endregion
       
        #region Métodos

        /// <summary>
        /// Método control por si se caza el evento Load.-
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBancoProveedor_Load(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            ERP_PROVEEDOR_BANCO_BS.DataSource = proveedorDS;

            // Alta nueva cuenta de proveedor
            if ((proveedorDS.ERP_PROVEEDOR_BANCO.FindByprovBanco_id(m_iCuentaBancoId) == null) || (bCargaCuenta == false))
            {
                TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow pbRow = proveedorDS.ERP_PROVEEDOR_BANCO.NewERP_PROVEEDOR_BANCORow();
                pbRow.provBanco_proveedor_fk = m_iProveedorId;                
                
                proveedorDS.ERP_PROVEEDOR_BANCO.AddERP_PROVEEDOR_BANCORow(pbRow);                

                m_iCuentaBancoId = pbRow.provBanco_id;

                ERP_PROVEEDOR_BANCO_BS.Position = ERP_PROVEEDOR_BANCO_BS.Find(proveedorDS.ERP_PROVEEDOR_BANCO.provBanco_idColumn.ColumnName, m_iCuentaBancoId);

                bCambioBanco = true;
            }
            else //Tenemos que realizar consulta cuenta                 
            {
                ERP_PROVEEDOR_BANCO_BS.Position = ERP_PROVEEDOR_BANCO_BS.Find(proveedorDS.ERP_PROVEEDOR_BANCO.provBanco_idColumn.ColumnName, m_iCuentaBancoId);
            }


            barraMenu(modo_nuevo);

            this.Cursor = Cursors.Default;
        }

        private void ERP_PROVEEDOR_BANCO_BS_AddingNew(object sender, AddingNewEventArgs e)
        {
            ERP_PROVEEDOR_BANCO_BS.EndEdit();

            TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow pbRow = proveedorDS.ERP_PROVEEDOR_BANCO.NewERP_PROVEEDOR_BANCORow();
            pbRow.provBanco_proveedor_fk = m_iProveedorId;

            proveedorDS.ERP_PROVEEDOR_BANCO.AddERP_PROVEEDOR_BANCORow(pbRow);

            bCambioBanco = true;
            modo_nuevo = true;

            barraMenu(modo_nuevo);

            e.NewObject = proveedorDS;
        }

        private void ERP_PROVEEDOR_BANCO_BS_PositionChanged(object sender, EventArgs e)
        {
            ERP_PROVEEDOR_BANCO_BS.EndEdit();
            if (ERP_PROVEEDOR_BANCO_BS.Current != null)
            {                
                TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow pbRow;
                pbRow = (TiendaDatos.ProveedorDS.ERP_PROVEEDOR_BANCORow)((DataRowView)ERP_PROVEEDOR_BANCO_BS.Current).Row;

                if (!pbRow.IsprovBanco_bancoNull())
                    lblBancoNombre.Text = TiendaNegocio.BancoCN.BancoToString(pbRow.provBanco_banco);
                else
                    lblBancoNombre.Text = "Sin Banco";

                //Fijamos control de descripción del banco
                toolTip1.SetToolTip(lblBancoNombre, lblBancoNombre.Text);
            }
        }

        private void frmBancoProveedor_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void frmBancoProveedor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva cuenta ?", "Cancelar alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    ERP_PROVEEDOR_BANCO_BS.EndEdit();
                    if (ERP_PROVEEDOR_BANCO_BS.Current != null)
                    {                        
                        bCambioBanco = false;
                        ERP_PROVEEDOR_BANCO_BS.RemoveCurrent();
                        this.Focus();
                        ERP_PROVEEDOR_BANCO_BS_PositionChanged(sender, new EventArgs());
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                if (bCambioBanco)
                {
                    if (MessageBox.Show("¿Desea guardar los cambios realizados en la cuenta seleccionada?", "Guardar Cambios", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        eRP_CLIENTE_BANCOBindingNavigatorSaveItem_Click(sender, e);
                        e.Cancel = false;
                    }
                    else
                    {
                        ERP_PROVEEDOR_BANCO_BS.EndEdit();
                        proveedorDS.ERP_PROVEEDOR_BANCO.RejectChanges();
                        proveedorDS.ERP_PROVEEDOR_BANCO.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(ERP_PROV_BANCO_ColumnChanged);
                        e.Cancel = false;
                    }
                }                
                else
                {
                    proveedorDS.ERP_PROVEEDOR_BANCO.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(ERP_PROV_BANCO_ColumnChanged);
                }
            }
        }

        private void bancocliente_codigoTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void bancoCliente_oficinaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bancoProv_oficinaTextBox.Text != "")
            {
                if (this.bancoProv_oficinaTextBox.Text.Length == 4)
                {
                    int input = 0;

                    if (int.TryParse(this.bancoProv_oficinaTextBox.Text, out input) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("El código de la oficina debe de ser numérico", "Error validación de datos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;

                        bancoProv_oficinaTextBox.Focus();

                        e.Cancel = true;
                    }
                    else
                    {
                        this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = true;
                        bancoProv_DCTextBox.Focus();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El código de la oficina debe de tener 4 digitos", "Error validación de datos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;

                    bancoProv_oficinaTextBox.Focus();

                    e.Cancel = true;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("El código de la oficina debe de tener 4 digitos", "Error validación de datos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;

                bancoProv_oficinaTextBox.Focus();
            }

        }

        private void bancoCliente_cuentaTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bancoProv_cuentaTextBox.Text != "")
            {
                if (this.bancoProv_cuentaTextBox.Text.Length == 10)
                {
                    decimal input;
                    input = new decimal();

                    if (decimal.TryParse(this.bancoProv_cuentaTextBox.Text, out input) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("El código de cuenta debe de ser numérico", "Error validación de datos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;

                        bancoProv_cuentaTextBox.Focus();

                        e.Cancel = true;
                    }
                    else
                    {
                        this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = true;
                        bancoProv_observacionTextBox.Focus();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El código de la cuenta debe de tener 10 digitos", "Error validación de datos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;

                    bancoProv_cuentaTextBox.Focus();

                    e.Cancel = true;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("El código de la cuenta debe de tener 10 digitos", "Error validación de datos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;

                bancoProv_cuentaTextBox.Focus();
            }
        }

        private void bancoCliente_DCTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bancoProv_DCTextBox.Text != "")
            {
                if (this.bancoProv_DCTextBox.Text.Length == 2)
                {
                    int input = 0;

                    if (int.TryParse(this.bancoProv_DCTextBox.Text, out input) == false)
                    {
                        System.Windows.Forms.MessageBox.Show("El digito de control debe de ser numérico", "Error validación de datos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                        this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;

                        bancoProv_DCTextBox.Focus();

                        e.Cancel = true;
                    }
                    else
                    {
                        this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = true;
                        bancoProv_cuentaTextBox.Focus();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("El digito de control debe de tener 2 digitos", "Error validación de datos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                    this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;

                    bancoProv_DCTextBox.Focus();

                    e.Cancel = true;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("El digito de control debe de tener 2 digitos", "Error validación de datos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;

                bancoProv_DCTextBox.Focus();
            }
        }

        /// <summary>
        /// Capturamos eventos y tratamos según formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmBancoProveedor_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)  //Comprobamos que no se va a salir del objeto.-
            {
                this.Close();
            }           

        }

        private void frmBancoProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) //Comprobamos que no se va a salir del objeto.-
            {
                this.Close();
            }

            if (e.KeyCode == TiendaComun.KeyData.tguarda && !(e.Control))
            {
                this.eRP_CLIENTE_BANCOBindingNavigatorSaveItem_Click(sender, new EventArgs());                
                e.Handled = true;
            }
                       

            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                this.bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.telimina)
            {                
                this.bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                e.Handled = true;
                if (bBuscar.Enabled)
                {
                    bBuscar_Click(sender, e);
                }
            }


            if (e.KeyCode == Keys.Return)   //control de Intro pasando de campos
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Down)   //control del cursor hacia abajo
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)   // control del cursor hacia arriba
            {
                e.Handled = true;
                mcontrol(-1);
            } 
        }
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            ERP_PROVEEDOR_BANCO_BS.AddNew();
            bindingNavigatorMoveLastItem_Click(sender, e);

            eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Visible = false;

            bCambioBanco = true;

            modo_nuevo = true;

            barraMenu(modo_nuevo);
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (modo_nuevo)
            {
                if (MessageBox.Show("¿ Desea cancelar el alta de la nueva cuenta ?", "Cancelar alta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {                                        
                    this.Cursor = Cursors.WaitCursor;
                    ERP_PROVEEDOR_BANCO_BS.EndEdit();
                    if (ERP_PROVEEDOR_BANCO_BS.Current != null)
                    {                        
                        bCambioBanco = false;
                        ERP_PROVEEDOR_BANCO_BS.RemoveCurrent();
                        onCambioDatosBancarioProveedor(e);
                        this.Focus();
                        ERP_PROVEEDOR_BANCO_BS_PositionChanged(sender, new EventArgs()); 
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;


                    this.Close();
                }
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("Se eliminará la cuenta seleccionado,¿Desea continuar?", "Eliminar cuenta", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    ERP_PROVEEDOR_BANCO_BS.EndEdit();
                    if (ERP_PROVEEDOR_BANCO_BS.Current != null)
                    {                        
                        bCambioBanco = false;
                        ERP_PROVEEDOR_BANCO_BS.RemoveCurrent();
                        onCambioDatosBancarioProveedor(e);
                        this.Focus();
                        ERP_PROVEEDOR_BANCO_BS_PositionChanged(sender, new EventArgs());
                        modo_nuevo = false;
                        barraMenu(modo_nuevo);
                    }
                    this.Cursor = Cursors.Default;
                    this.Close();
                }
            }
        }

        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {
        }

        private void eRP_CLIENTE_BANCOBindingNavigator_RefreshItems(object sender, EventArgs e)
        {
        }

        private void bBuscar_Click(object sender, EventArgs e)
        {
            String sID = "";
            string Control = this.ActiveControl.Name;
            switch (Control)
            {
                case "bancoprov_codigoTextBox":
                    {
                        sID = "";

                        sID = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Bancos);

                        if (sID != "")
                        {
                            bancoprov_codigoTextBox.Text = sID;

                            lblBancoNombre.Text = TiendaNegocio.BancoCN.BancoToString(sID);
                        }

                        //Fijamos control de descripción del banco
                        this.toolTip1.SetToolTip(this.lblBancoNombre, this.lblBancoNombre.Text);

                        break;
                    }
            }
        }

        /// <summary>
        /// Método control por si se caza el click en el botón Salir de
        /// la ventana.-
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label bancocliente_codigoLabel;
            System.Windows.Forms.Label bancoCliente_defectoLabel;
            System.Windows.Forms.Label bancoCliente_DCLabel;
            System.Windows.Forms.Label bancoCliente_observacionLabel;
            System.Windows.Forms.Label bancoCliente_cuentaLabel;
            System.Windows.Forms.Label bancoCliente_oficinaLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBancoProveedor));
            this.lblBancoNombre = new System.Windows.Forms.TextBox();
            this.ERP_PROVEEDOR_BANCO_BS = new System.Windows.Forms.BindingSource(this.components);
            this.proveedorDS = new TiendaDatos.ProveedorDS();
            this.bancoProv_oficinaTextBox = new System.Windows.Forms.MaskedTextBox();
            this.bancoprov_codigoTextBox = new System.Windows.Forms.MaskedTextBox();
            this.bancoProv_DCTextBox = new System.Windows.Forms.MaskedTextBox();
            this.bancoProv_cuentaTextBox = new System.Windows.Forms.MaskedTextBox();
            this.bancoProv_defectoCheckBox = new System.Windows.Forms.CheckBox();
            this.bancoProv_observacionTextBox = new System.Windows.Forms.TextBox();
            this.eRP_PROVEEDOR_BANCOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            bancocliente_codigoLabel = new System.Windows.Forms.Label();
            bancoCliente_defectoLabel = new System.Windows.Forms.Label();
            bancoCliente_DCLabel = new System.Windows.Forms.Label();
            bancoCliente_observacionLabel = new System.Windows.Forms.Label();
            bancoCliente_cuentaLabel = new System.Windows.Forms.Label();
            bancoCliente_oficinaLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROVEEDOR_BANCO_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proveedorDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDOR_BANCOBindingNavigator)).BeginInit();
            this.eRP_PROVEEDOR_BANCOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_PROVEEDOR_BANCOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.lblBancoNombre);
            this.gradientPanel1.Controls.Add(this.bancoProv_oficinaTextBox);
            this.gradientPanel1.Controls.Add(this.bancoprov_codigoTextBox);
            this.gradientPanel1.Controls.Add(this.bancoProv_DCTextBox);
            this.gradientPanel1.Controls.Add(this.bancoProv_cuentaTextBox);
            this.gradientPanel1.Controls.Add(this.bancoProv_defectoCheckBox);
            this.gradientPanel1.Controls.Add(bancocliente_codigoLabel);
            this.gradientPanel1.Controls.Add(bancoCliente_defectoLabel);
            this.gradientPanel1.Controls.Add(bancoCliente_DCLabel);
            this.gradientPanel1.Controls.Add(bancoCliente_observacionLabel);
            this.gradientPanel1.Controls.Add(this.bancoProv_observacionTextBox);
            this.gradientPanel1.Controls.Add(bancoCliente_cuentaLabel);
            this.gradientPanel1.Controls.Add(bancoCliente_oficinaLabel);
            this.gradientPanel1.Size = new System.Drawing.Size(513, 288);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(bancoCliente_oficinaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancoCliente_cuentaLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bancoProv_observacionTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancoCliente_observacionLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancoCliente_DCLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancoCliente_defectoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(bancocliente_codigoLabel, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bancoProv_defectoCheckBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bancoProv_cuentaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bancoProv_DCTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bancoprov_codigoTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bancoProv_oficinaTextBox, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblBancoNombre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PROVEEDOR_BANCOBindingNavigator, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(513, 33);
            this.lblTitulo.Text = "Banco del proveedor";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(513, 288);
            // 
            // bancocliente_codigoLabel
            // 
            bancocliente_codigoLabel.AutoSize = true;
            bancocliente_codigoLabel.BackColor = System.Drawing.Color.FromArgb(0, 236, 233, 216);
            bancocliente_codigoLabel.Location = new System.Drawing.Point(79, 42);
            bancocliente_codigoLabel.Name = "bancocliente_codigoLabel";
            bancocliente_codigoLabel.Size = new System.Drawing.Size(44, 13);
            bancocliente_codigoLabel.TabIndex = 32;
            bancocliente_codigoLabel.Text = "Código:";
            // 
            // bancoCliente_defectoLabel
            // 
            bancoCliente_defectoLabel.AutoSize = true;
            bancoCliente_defectoLabel.BackColor = System.Drawing.Color.Transparent;
            bancoCliente_defectoLabel.Location = new System.Drawing.Point(24, 227);
            bancoCliente_defectoLabel.Name = "bancoCliente_defectoLabel";
            bancoCliente_defectoLabel.Size = new System.Drawing.Size(99, 13);
            bancoCliente_defectoLabel.TabIndex = 39;
            bancoCliente_defectoLabel.Text = "Banco por defecto:";
            // 
            // bancoCliente_DCLabel
            // 
            bancoCliente_DCLabel.AutoSize = true;
            bancoCliente_DCLabel.Location = new System.Drawing.Point(98, 98);
            bancoCliente_DCLabel.Name = "bancoCliente_DCLabel";
            bancoCliente_DCLabel.Size = new System.Drawing.Size(25, 13);
            bancoCliente_DCLabel.TabIndex = 36;
            bancoCliente_DCLabel.Text = "DC:";
            // 
            // bancoCliente_observacionLabel
            // 
            bancoCliente_observacionLabel.AutoSize = true;
            bancoCliente_observacionLabel.Location = new System.Drawing.Point(41, 154);
            bancoCliente_observacionLabel.Name = "bancoCliente_observacionLabel";
            bancoCliente_observacionLabel.Size = new System.Drawing.Size(82, 13);
            bancoCliente_observacionLabel.TabIndex = 38;
            bancoCliente_observacionLabel.Text = "Observaciones:";
            // 
            // bancoCliente_cuentaLabel
            // 
            bancoCliente_cuentaLabel.AutoSize = true;
            bancoCliente_cuentaLabel.Location = new System.Drawing.Point(77, 126);
            bancoCliente_cuentaLabel.Name = "bancoCliente_cuentaLabel";
            bancoCliente_cuentaLabel.Size = new System.Drawing.Size(46, 13);
            bancoCliente_cuentaLabel.TabIndex = 37;
            bancoCliente_cuentaLabel.Text = "Cuenta:";
            // 
            // bancoCliente_oficinaLabel
            // 
            bancoCliente_oficinaLabel.AutoSize = true;
            bancoCliente_oficinaLabel.Location = new System.Drawing.Point(79, 70);
            bancoCliente_oficinaLabel.Name = "bancoCliente_oficinaLabel";
            bancoCliente_oficinaLabel.Size = new System.Drawing.Size(44, 13);
            bancoCliente_oficinaLabel.TabIndex = 35;
            bancoCliente_oficinaLabel.Text = "Oficina:";
            // 
            // lblBancoNombre
            // 
            this.lblBancoNombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROVEEDOR_BANCO_BS, "provBanco_desc", true));
            this.lblBancoNombre.Location = new System.Drawing.Point(167, 39);
            this.lblBancoNombre.Name = "lblBancoNombre";
            this.lblBancoNombre.Size = new System.Drawing.Size(313, 21);
            this.lblBancoNombre.TabIndex = 40;
            this.lblBancoNombre.Tag = "I";
            // 
            // ERP_PROVEEDOR_BANCO_BS
            // 
            this.ERP_PROVEEDOR_BANCO_BS.DataMember = "ERP_PROVEEDOR_BANCO";
            this.ERP_PROVEEDOR_BANCO_BS.DataSource = this.proveedorDS;
            // 
            // proveedorDS
            // 
            this.proveedorDS.DataSetName = "ProveedorDS";
            this.proveedorDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bancoProv_oficinaTextBox
            // 
            this.bancoProv_oficinaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROVEEDOR_BANCO_BS, "provBanco_oficina", true));
            this.bancoProv_oficinaTextBox.Location = new System.Drawing.Point(129, 67);
            this.bancoProv_oficinaTextBox.Mask = "0000";
            this.bancoProv_oficinaTextBox.Name = "bancoProv_oficinaTextBox";
            this.bancoProv_oficinaTextBox.Size = new System.Drawing.Size(32, 21);
            this.bancoProv_oficinaTextBox.TabIndex = 29;
            this.bancoProv_oficinaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.bancoCliente_oficinaTextBox_Validating);
            // 
            // bancoprov_codigoTextBox
            // 
            this.bancoprov_codigoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROVEEDOR_BANCO_BS, "provBanco_banco", true));
            this.bancoprov_codigoTextBox.Location = new System.Drawing.Point(129, 39);
            this.bancoprov_codigoTextBox.Mask = "0000";
            this.bancoprov_codigoTextBox.Name = "bancoprov_codigoTextBox";
            this.bancoprov_codigoTextBox.Size = new System.Drawing.Size(32, 21);
            this.bancoprov_codigoTextBox.TabIndex = 28;
            this.bancoprov_codigoTextBox.Tag = "B";
            this.bancoprov_codigoTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.bancocliente_codigoTextBox_KeyUp);
            this.bancoprov_codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.bancocliente_codigoTextBox_Validating);
            // 
            // bancoProv_DCTextBox
            // 
            this.bancoProv_DCTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROVEEDOR_BANCO_BS, "provBanco_DC", true));
            this.bancoProv_DCTextBox.Location = new System.Drawing.Point(129, 95);
            this.bancoProv_DCTextBox.Mask = "00";
            this.bancoProv_DCTextBox.Name = "bancoProv_DCTextBox";
            this.bancoProv_DCTextBox.Size = new System.Drawing.Size(32, 21);
            this.bancoProv_DCTextBox.TabIndex = 30;
            this.bancoProv_DCTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.bancoCliente_DCTextBox_Validating);
            // 
            // bancoProv_cuentaTextBox
            // 
            this.bancoProv_cuentaTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROVEEDOR_BANCO_BS, "provBanco_Cuenta", true));
            this.bancoProv_cuentaTextBox.Location = new System.Drawing.Point(129, 123);
            this.bancoProv_cuentaTextBox.Mask = "0000000000";
            this.bancoProv_cuentaTextBox.Name = "bancoProv_cuentaTextBox";
            this.bancoProv_cuentaTextBox.Size = new System.Drawing.Size(70, 21);
            this.bancoProv_cuentaTextBox.TabIndex = 31;
            this.bancoProv_cuentaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.bancoCliente_cuentaTextBox_Validating);
            // 
            // bancoProv_defectoCheckBox
            // 
            this.bancoProv_defectoCheckBox.AutoSize = true;
            this.bancoProv_defectoCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.bancoProv_defectoCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.ERP_PROVEEDOR_BANCO_BS, "provBanco_defecto", true));
            this.bancoProv_defectoCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bancoProv_defectoCheckBox.Location = new System.Drawing.Point(129, 229);
            this.bancoProv_defectoCheckBox.Name = "bancoProv_defectoCheckBox";
            this.bancoProv_defectoCheckBox.Size = new System.Drawing.Size(12, 11);
            this.bancoProv_defectoCheckBox.TabIndex = 34;
            this.bancoProv_defectoCheckBox.UseVisualStyleBackColor = false;
            // 
            // bancoProv_observacionTextBox
            // 
            this.bancoProv_observacionTextBox.AcceptsReturn = true;
            this.bancoProv_observacionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PROVEEDOR_BANCO_BS, "provBanco_Nota", true));
            this.bancoProv_observacionTextBox.Location = new System.Drawing.Point(129, 154);
            this.bancoProv_observacionTextBox.MaxLength = 250;
            this.bancoProv_observacionTextBox.Multiline = true;
            this.bancoProv_observacionTextBox.Name = "bancoProv_observacionTextBox";
            this.bancoProv_observacionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.bancoProv_observacionTextBox.Size = new System.Drawing.Size(353, 66);
            this.bancoProv_observacionTextBox.TabIndex = 33;
            // 
            // eRP_PROVEEDOR_BANCOBindingNavigator
            // 
            this.eRP_PROVEEDOR_BANCOBindingNavigator.AddNewItem = null;
            this.eRP_PROVEEDOR_BANCOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_PROVEEDOR_BANCOBindingNavigator.DeleteItem = null;
            this.eRP_PROVEEDOR_BANCOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PROVEEDOR_BANCOBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_PROVEEDOR_BANCOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator2,
            this.bBuscar,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_PROVEEDOR_BANCOBindingNavigator.Location = new System.Drawing.Point(0, 259);
            this.eRP_PROVEEDOR_BANCOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PROVEEDOR_BANCOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PROVEEDOR_BANCOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PROVEEDOR_BANCOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PROVEEDOR_BANCOBindingNavigator.Name = "eRP_PROVEEDOR_BANCOBindingNavigator";
            this.eRP_PROVEEDOR_BANCOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PROVEEDOR_BANCOBindingNavigator.Size = new System.Drawing.Size(513, 29);
            this.eRP_PROVEEDOR_BANCOBindingNavigator.TabIndex = 41;
            this.eRP_PROVEEDOR_BANCOBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            this.bindingNavigatorCountItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            this.bindingNavigatorMoveFirstItem.Visible = false;
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            this.bindingNavigatorMovePreviousItem.Visible = false;
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            this.bindingNavigatorSeparator.Visible = false;
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            this.bindingNavigatorPositionItem.Visible = false;
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            this.bindingNavigatorSeparator1.Visible = false;
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            this.bindingNavigatorMoveNextItem.Visible = false;
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            this.bindingNavigatorMoveLastItem.Visible = false;
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            this.bindingNavigatorSeparator2.Visible = false;
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = galriVik.Properties.Resources.document_new;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem
            // 
            this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Image = galriVik.Properties.Resources.media_floppy;
            this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Name = "eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem";
            this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Size = new System.Drawing.Size(90, 26);
            this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Text = "F3 Guardar";
            this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.ToolTipText = "F3";
            this.eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem.Click += new System.EventHandler(this.eRP_CLIENTE_BANCOBindingNavigatorSaveItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = galriVik.Properties.Resources.process_stop1;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = galriVik.Properties.Resources.system_search;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = galriVik.Properties.Resources.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmBancoProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(513, 288);
            this.Name = "frmBancoProveedor";
            this.Text = "";
            this.Titulo = "Banco del proveedor";
            this.Load += new System.EventHandler(this.frmBancoProveedor_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmBancoProveedor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROVEEDOR_BANCO_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proveedorDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROVEEDOR_BANCOBindingNavigator)).EndInit();
            this.eRP_PROVEEDOR_BANCOBindingNavigator.ResumeLayout(false);
            this.eRP_PROVEEDOR_BANCOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox lblBancoNombre;
        private System.Windows.Forms.MaskedTextBox bancoProv_oficinaTextBox;
        private System.Windows.Forms.MaskedTextBox bancoprov_codigoTextBox;
        private System.Windows.Forms.MaskedTextBox bancoProv_DCTextBox;
        private System.Windows.Forms.MaskedTextBox bancoProv_cuentaTextBox;
        private System.Windows.Forms.CheckBox bancoProv_defectoCheckBox;
        private System.Windows.Forms.TextBox bancoProv_observacionTextBox;
        private System.Windows.Forms.BindingNavigator eRP_PROVEEDOR_BANCOBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton eRP_PROVEEDOR_BANCOBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private TiendaDatos.ProveedorDS proveedorDS;
        private System.Windows.Forms.BindingSource ERP_PROVEEDOR_BANCO_BS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

    }
}
