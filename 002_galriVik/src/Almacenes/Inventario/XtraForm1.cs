/*
 * Edits one stock recount record supplied by the caller. On load it stamps requester data onto a
 * record that has no request date, binds the record to the editors and locks fields according to
 * the record's state and the user's permissions. When a counted quantity is entered, the system
 * stock is looked up, either current or at a forced recount date, and the difference is stored.
 * The form then closes with OK once every required field is filled. Every handler reads and writes
 * the shared record directly.
 */
#region using

using System;
using System.ComponentModel;
using System.Windows.Forms;

using TiendaNegocio;
using TiendaNegocioAlmacen;
using BusinessObjects;

using TiendaComun;

using galriVik.Genericas;
using Enumerados = TiendaComun.Enumerados;

#endregion



namespace galriVik.Almacenes.Inventario
{
  

	public partial class XtraForm1 : DevExpress.XtraEditors.XtraForm
	{
		
		/// <summary>
		/// The record being edited; the handlers write computed values here rather than into the
		/// editors.
		/// </summary>
		private BusinessObjects.Recuento _rec;
		
		public XtraForm1(BusinessObjects.Recuento BOrecuento)
		{
			this._rec = BOrecuento;
			InitializeComponent();
		
					
		}

		/// <summary>
		/// A record without FechaSolicitud is treated as new and gets the user's warehouse, the
		/// current time and the user. A processed record cannot be saved. A record requested by
		/// another user keeps its product and warehouse fixed.
		/// </summary>
		private void XtraForm1_Load(object sender, EventArgs e)
		{
			   // amacen actual y fecha y usuario actual
            if (!this._rec.FechaSolicitud.HasValue)
            {
                this._rec.Almacen = TiendaComun.UsuarioData.Almacen; ;
                this._rec.FechaSolicitud = DateTime.Now;
                this._rec.SolicitadoPor = TiendaComun.EmpresaData.Usuario;
            }

            if (_rec.FechaProceso.HasValue)
            {
                recuentoBindingNavigatorSaveItem.Enabled = false;
            }

			if (_rec.FechaSolicitud.HasValue && _rec.SolicitadoPor!=EmpresaData.Usuario)
			{
				codigoTextEdit.Properties.ReadOnly=true;
				almacenTextEdit.Properties.ReadOnly=true;
				
			}

            // Bound only after the stamping above, so the editors show the filled-in values.
            recuentoBindingSource.DataSource = _rec;

            // no se la permite modificar la fecha de recuento salvo usuarios administradores
            if (BusinessObjects.ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual,"VER TODOS LOS ALMACENES"))
            {
                // The designer leaves the recount date read-only. Only users with this permission
                // may pick a date, which takes effect when chkforzarfecha is checked.
                this.fechaRecuentoDateEdit.Properties.ReadOnly = false;
                this.chkforzarfecha.Visible = true;
                chkforzarfecha.Checked = false;
            }

		}

        /// <summary>
        /// Set as soon as the stock-count handler starts. datosvalidos uses it to run that handler
        /// once when saving without leaving the count field. It also stops the handler and
        /// datosvalidos from calling each other again.
        /// </summary>
        bool validado = false;
        private bool datosvalidos()
        {
            if (!validado) stockRecuentoTextEdit_Validating(stockRecuentoTextEdit, new System.ComponentModel.CancelEventArgs());
            // Diferencia is written only by the stock-count handler, and only when the count
            // parses as a decimal.
            if ((this._rec.SolicitadoPor != null) && (this._rec.Almacen != null) && (this._rec.Codigo != null) &&
                (this._rec.Diferencia != null) && (this._rec.FechaRecuento != null))
            {
                return true;
            }
            else
            {
                MessageBox.Show("Faltan datos por introducir, revise almacén , código de producto o unidades");
                return false;
            }
        }

        private void recuentoBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {

            // Pushes pending editor values into _rec before it is checked.
            recuentoBindingSource.EndEdit();
            if (datosvalidos())
            {
              
                // Setting DialogResult closes the modal form and reports OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
        }

		private void XtraForm1_KeyUp(object sender, KeyEventArgs e)
		{
            // Save shortcut; it is ignored while Ctrl is held.
            if ((e.KeyCode == KeyData.tguarda) && (!e.Control))
                recuentoBindingNavigatorSaveItem_Click(sender, null);
        }

	

		private void codigoTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		   
                // Never cancels. It only refreshes the description from the typed product code.
                this._rec.Descripcion = ErpProductoCollection.dameDescripcion(this.codigoTextEdit.Text);
         }

		

		private void almacenTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string codigo;
            if (AlmacenCN.ExisteCodigo(almacenTextEdit.Text,out  codigo))
            {
                e.Cancel = false;
            }
            else
            {
                // Keeps focus in the warehouse editor until an existing warehouse code is entered.
                e.Cancel = true;
            }
		}

		private void stockRecuentoTextEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            validado = true;
            decimal unidades;
            decimal stockprograma=0;
            decimal diferencia = 0;

            Enumerados.StockRealVirtual stocks = new Enumerados.StockRealVirtual(); ;

            // Text that does not parse changes nothing and does not cancel. With a count of 12 and
            // a system stock of 10, Diferencia is 2; with a count of 7, it is -3.
            if (decimal.TryParse(this.stockRecuentoTextEdit.Text, out unidades))
            {
                if (!this.chkforzarfecha.Checked)
                {
                    this._rec.FechaRecuento = DateTime.Now;
                    stocks = ProductoCN.ConsultarStockProducto(this._rec.Codigo, UsuarioData.Ejercicio, "99", this._rec.Almacen);
                    stockprograma = stocks.dStockReal;
                    diferencia = unidades - stockprograma;
                }
                else
                {
                    // solo a usuarios habilitados
                    if (this.fechaRecuentoDateEdit.DateTime.Year.ToString() == UsuarioData.Ejercicio)
                    {
                        TiendaNegocioAlmacen.AlmacenClass almacen = new AlmacenClass();
                        stocks.dStockReal = almacen.stockRealaFechaX(this.fechaRecuentoDateEdit.DateTime, this._rec.Codigo, this._rec.Almacen, "");
                        stockprograma = stocks.dStockReal;
                        diferencia = unidades - stockprograma;
                    }
                    else
                    {
                        MessageBox.Show("la fecha de recuento no pertenece al ejercicion actual");
                        e.Cancel=true;
                        return;
                    }
                      
                }
                this._rec.RecontadoPor = EmpresaData.Usuario;
                this._rec.Diferencia = diferencia;
                this._rec.StockPrograma = stockprograma;
                // A complete record is saved straight away, so leaving the count field can close
                // the form.
                if (datosvalidos()) recuentoBindingNavigatorSaveItem_Click(sender, null);
            }
            
		}

		private void almacenTextEdit_KeyUp(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == KeyData.tbusca)
            {
                frmSelectorCodigos _Selector = new frmSelectorCodigos(VentanasSeleccion.Almacen);
                if (_Selector.ShowDialog() == DialogResult.OK)
                {
                    // The chosen code goes into Text, so it is validated when focus leaves the
                    // editor.
                    this.almacenTextEdit.Text = _Selector.SeleccionCodigo;
                }
                _Selector.Dispose();
            }
		}

		private void codigoTextEdit_KeyUp(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == KeyData.tbusca)
            {
                frmSelectorCodigos _Selector = new frmSelectorCodigos(VentanasSeleccion.Productos);
                if (_Selector.ShowDialog() == DialogResult.OK)
                {
                    this.codigoTextEdit.Text = _Selector.SeleccionCodigo;

                }
                _Selector.Dispose();
            }
		}

		private void XtraForm1_KeyPress(object sender, KeyPressEventArgs e)
		{
		
		}

		
		
		
	}
}
