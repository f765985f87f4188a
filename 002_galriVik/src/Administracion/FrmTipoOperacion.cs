/*
 * Windows Forms screen for keeping the payment or operation types of the company in
 * EmpresaData.Empresa. A grid and the editors in groupBox1 share bindingSource1, which reads from
 * erpVistaFormaPagoCollection1, so the editors always show the grid's current row. New and Modify
 * turn the editors on, lock the grid and swap the toolbar to Accept/Cancel. Accept copies the
 * radio buttons into the record's flags, saves through DBHelperBusiness and reloads. Delete first
 * looks for the type in three movement tables. Closing is refused unless the company has Efectivo,
 * Vale and Recibo types.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

using TiendaComun;
using BusinessObjects;
using EntitySpaces.Interfaces;
using galriVik.Genericas;


namespace galriVik.Administracion
{
	public class FrmTipoOperacion : ControlFormulario.FormBase
    {
        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        /// <summary>
        /// Rows shown by the grid; reloaded by query for the current company, never filtered in
        /// memory.
        /// </summary>
        private ErpVistaFormaPagoCollection erpVistaFormaPagoCollection1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colFpagoId;
        private DevExpress.XtraGrid.Columns.GridColumn colFpagoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colRecibo;
        private DevExpress.XtraGrid.Columns.GridColumn colEfectivo;
        private DevExpress.XtraGrid.Columns.GridColumn colVale;
        private System.Windows.Forms.GroupBox groupBoxOperacion;
        /// <summary>
        /// The only radio button in groupBoxOperacion with no data binding; it is checked by code
        /// when a record has none of the seven operation flags set.
        /// </summary>
        private System.Windows.Forms.RadioButton rbotras;
        private System.Windows.Forms.RadioButton rbrecibo;
        private System.Windows.Forms.RadioButton rbvale;
        private System.Windows.Forms.RadioButton rbefec;
        private AlbaranesIvaFpagoCollection albaranesIvaFpagoCollection1;
        private CheckBox checkBoxaplica;
        private RadioButton rbtranfer;
        private DevExpress.XtraGrid.Columns.GridColumn coltranferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colaplica;
        private DevExpress.XtraEditors.TextEdit edtnomfpago;
        private DevExpress.XtraEditors.ButtonEdit edtfpago;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Bound to the record's Clave; Inicializar_Combo_movimientos adds an in-memory entry with
        /// Id -1 so a record without a key still has a matching item.
        /// </summary>
        private ComboBox combomovimientos;
        private RadioButton rbdevolucion;
        private RadioButton radioButtonbizum;
        private RadioButton radioButtonpagare;
        private System.ComponentModel.IContainer components = null;

		public FrmTipoOperacion()
        {
			InitializeComponent();           
		}


        /// <summary>
        /// Reloads the company's rows without MoveFirst and leaves editing mode: it calls
        /// Habilita_Controles_Contenedor with false, restores the normal toolbar and re-enables the
        /// grid. Save and delete call it after writing to the database.
        /// </summary>
        private void recarga_sin_posicionamiento() 
        {
            erpVistaFormaPagoCollection1.QueryReset();
            erpVistaFormaPagoCollection1.Query.Where(erpVistaFormaPagoCollection1.Query.EmpresaFk.Equal(EmpresaData.Empresa));
            erpVistaFormaPagoCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");           
          
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
        }



        /// <summary>
        /// Reloads the company's rows and moves to the first one. Unlike
        /// recarga_sin_posicionamiento, it leaves the toolbar and the grid's Enabled state as they
        /// are, so btncancela resets those itself.
        /// </summary>
        private void recarga()
        {
            erpVistaFormaPagoCollection1.QueryReset();
            
            erpVistaFormaPagoCollection1.Query.Where(erpVistaFormaPagoCollection1.Query.EmpresaFk.Equal(EmpresaData.Empresa));   
            erpVistaFormaPagoCollection1.Query.Load();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        /// <summary>
        /// Loads every key, then appends an entry with Id -1 called "Ninguna". SelectedValue -1
        /// starts the combo on that entry, the same value btnentrada gives new records.
        /// </summary>
        private void Inicializar_Combo_movimientos()
        {
            ErpClavesCuentaCobroCollection movs = new ErpClavesCuentaCobroCollection();
            movs.LoadAll();


            ErpClavesCuentaCobro nm = movs.AddNew();
            nm.Id = -1;
            nm.Descripcion = "Ninguna";
            combomovimientos.DataSource = movs;
            combomovimientos.DisplayMember = "Descripcion";
            combomovimientos.ValueMember = "Id";
            combomovimientos.SelectedValue = -1;
        }

        /// <summary>
        /// The combo's list is filled before recarga binds the first record, so that record's Clave
        /// has items to match against.
        /// </summary>
        private void FrmTipoOperacion_Load(object sender, System.EventArgs e)
        {
            Inicializar_Combo_movimientos();
            recarga();
        }


        /// <summary>
        /// true shows only Accept and Cancel; false shows only New, Modify, Delete and Exit.
        /// FrmTipoOperacion_KeyUp checks these Visible values to decide which shortcuts are live in
        /// each mode.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;

            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

		/// <summary>
		/// AddNew adds the row and MoveLast makes it current, so the bound editors show it. The
		/// grid is disabled so the user cannot move to another row while editing. All flags start
		/// false and Clave starts at -1, which selects "Ninguna". rbotras is checked by hand
		/// because no bound radio button will be on.
		/// </summary>
		private void btnentrada_Click(object sender, EventArgs e)
        {
            ErpVistaFormaPago fman = erpVistaFormaPagoCollection1.AddNew();
            bindingSource1.MoveLast();
            gridControl1.Enabled = false;
            fman.Efectivo = false;
            fman.Recibo = false;
            fman.Vale = false;
            fman.Tranferencia = false;
            fman.Devolucion = false;
            fman.Bizum = false;
            fman.AplicaCaja = false;
            fman.Pagare = false;
            fman.EmpresaFk = EmpresaData.Empresa;
            rbotras.Checked = true;
            fman.Clave = -1;
            bindingSource1.ResetBindings(false);
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");

            Habilita_Botonera_Aceptar_Cancelar(true);
            editnombre.Focus();
        }

		/// <summary>
		/// Only switches modes; the current row is edited in place through the bindings and written
		/// by btnacepta_Click.
		/// </summary>
		private void btnmodifica_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                gridControl1.Enabled  = false;
                Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
      
        }

		/// <summary>
		/// Deletion needs a selected row and a Yes answer.
		/// </summary>
		private void btneliminar_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el tipo de operación?","",MessageBoxButtons.YesNo)==DialogResult.Yes )
                {
                    try
                    {
                        ErpVistaFormaPago fman = (ErpVistaFormaPago)bindingSource1.Current;

                        // Load returns true when a row matches, so any use of the type in caja
                        // movements stops the delete. A null FpagoId is searched as 0 through
                        // GetValueOrDefault.
                        ErpMovimientoCajaCollection caja = new ErpMovimientoCajaCollection();
                        caja.Query.Where(caja.Query.MovCajaFpagoFk == fman.FpagoId.GetValueOrDefault());
                        if (caja.Query.Load())
                        {
                            MessageBox.Show("Imposible Eliminar, este tipo de operación ya se ha ejecutado al menos una vez");
                            return;
                        }



                        ErpReciboCollection rec = new ErpReciboCollection();
                        rec.Query.Where(rec.Query.ReciboFormapagoFk == fman.FpagoId.GetValueOrDefault());
                        if (rec.Query.Load())
                        {
                            MessageBox.Show("Imposible Eliminar, este tipo de operación ya se ha registrado al menos una vez en recibos");
                            return;
                        }


                        ErpAlbClienteMovCajaCollection albcaja = new ErpAlbClienteMovCajaCollection();
                        albcaja.Query.Where(albcaja.Query.FPagoFk == fman.FpagoId.GetValueOrDefault());
                        if (albcaja.Query.Load())
                        {
                            MessageBox.Show("Imposible Eliminar, este tipo de operación ya se ha registrado al menos una vez en albaranes movimientos caja");
                            return;
                        }



                        // Runs only after all three checks find no reference. Any exception from
                        // the lookups or the delete ends in the generic error message.
                        DBHelperBusiness.elimina_forma_pago(fman.FpagoId.GetValueOrDefault());

                        recarga_sin_posicionamiento();

                        MessageBox.Show("Se ha eliminado el tipo de operación correctamente");



                    }
                    catch 
                    {

                        MessageBox.Show("Error al eliminar el tipo de operación.");
                    }
                }
 
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

           

        }


		private void bSalir_Click(object sender, EventArgs e)
        {
			Close();
		}

		/// <summary>
		/// CancelEdit drops pending edits on the current row. recarga then reloads from the
		/// database, so a row added by btnentrada that was never saved leaves the list.
		/// </summary>
		private void btncancela_Click(object sender, EventArgs e)
        {
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);

         
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }


		/// <summary>
		/// The name is checked before EndEdit, so an empty name keeps the form in editing mode with
		/// the edit still open.
		/// </summary>
		private void btnacepta_Click(object sender, EventArgs e)
        {

            ErpVistaFormaPago fman = (ErpVistaFormaPago)bindingSource1.Current;
            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo Nombre no puede estar vacío.");
                editnombre.Focus();
                return;
            }


            // EndEdit commits the bound editors into fman. The lines below then overwrite the
            // flags directly from the radio buttons.
            bindingSource1.EndEdit();

         
            // The radio buttons share groupBoxOperacion, so at most one is checked. For example,
            // if rbvale is checked, Vale becomes true and the other six flags become false. If
            // rbotras is checked, all seven stay false.
            if (rbefec.Checked) fman.Efectivo = true; else fman.Efectivo = false;
            if (rbrecibo.Checked) fman.Recibo = true; else fman.Recibo = false;
            if (rbvale.Checked) fman.Vale = true; else fman.Vale = false;
            if (rbtranfer.Checked) fman.Tranferencia = true; else fman.Tranferencia = false;
            if (rbdevolucion.Checked) fman.Devolucion = true; else fman.Devolucion = false;
            if (radioButtonbizum.Checked) { 
                fman.Bizum = true; 
            } else fman.Bizum = false;
            if (radioButtonpagare.Checked)
            {
                fman.Pagare = true;
            }
            else fman.Pagare = false;
            if (checkBoxaplica.Checked)  fman.AplicaCaja = true; else fman.AplicaCaja = false;
            // Writes fman, then recarga_sin_posicionamiento reloads the rows and leaves editing
            // mode.
            DBHelperBusiness.crea_modifica_forma_pago(fman);

            recarga_sin_posicionamiento();
        }

       

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void btncolor_Click(object sender, EventArgs e)
        {
               

        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            

        }


        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
           
            
                        
          
        }


        /// <summary>
        /// The three checks all run even after one fails, so the user may see up to three messages
        /// before the close is cancelled. QueryReset clears the previous Where before each new
        /// condition.
        /// </summary>
        private void FrmTipoOperacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            ErpVistaFormaPagoCollection forma = new ErpVistaFormaPagoCollection();
            forma.Query.Where(forma.Query.Efectivo == true & forma.Query.EmpresaFk == TiendaComun.EmpresaData.Empresa);
            if (forma.Query.Load() == false)
            {
                MessageBox.Show("Imposible cerrar la gestión, debe existir en el sistema un tipo de operación Efectivo");
                e.Cancel = true;

            }

            forma.QueryReset();
            forma.Query.Where(forma.Query.Vale == true & forma.Query.EmpresaFk == TiendaComun.EmpresaData.Empresa);
            if (forma.Query.Load() == false)
            {
                MessageBox.Show("Imposible cerrar la gestión, debe existir en el sistema un tipo de operación Vale Descuento");
                e.Cancel = true;

            }


            forma.QueryReset();
            forma.Query.Where(forma.Query.Recibo == true & forma.Query.EmpresaFk == TiendaComun.EmpresaData.Empresa);
            if (forma.Query.Load() == false)
            {
                MessageBox.Show("Imposible cerrar la gestión, debe existir en el sistema un tipo de operación Recibo");
                e.Cancel = true;

            }
        }

        /// <summary>
        /// Because rbotras has no binding, moving to a row whose seven flags are all false or null
        /// would otherwise leave no radio button checked. Exceptions, such as those from a null
        /// Current, are ignored.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                ErpVistaFormaPago forma = (ErpVistaFormaPago)bindingSource1.Current;
                if (forma.Efectivo.GetValueOrDefault() == false && forma.Vale.GetValueOrDefault() == false && forma.Recibo.GetValueOrDefault() == false && forma.Tranferencia.GetValueOrDefault() == false && forma.Devolucion.GetValueOrDefault() == false && forma.Bizum.GetValueOrDefault() == false && forma.Pagare.GetValueOrDefault() == false) rbotras.Checked = true;
            }
            catch { }
        }

        /// <summary>
        /// Enter and Down call mcontrol with 1; Up calls it with -1.
        /// </summary>
        private void FrmTipoOperacion_KeyUp(object sender, KeyEventArgs e)
        {

            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Down))
            {
                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }

            // Each shortcut works only while its button is visible, so New, Modify and Delete are
            // ignored in editing mode and Accept is ignored outside it. The save key does nothing
            // when Ctrl is held.
            if (e.KeyCode == TiendaComun.KeyData.tnuevo && btnentrada.Visible) { e.Handled = true; btnentrada_Click(sender, new EventArgs()); }
            if (e.KeyCode == KeyData.ttarifa && btnmodifica.Visible) { e.Handled = true; btnmodifica_Click(sender, new EventArgs()); }
            if (e.KeyCode == KeyData.telimina && btneliminar.Visible) { e.Handled = true; btneliminar_Click(sender, new EventArgs()); }
            if (e.KeyCode == KeyData.tguarda && btnacepta.Visible && !e.Control) { e.Handled = true; btnacepta_Click(sender, new EventArgs()); }
            // Escape cancels the edit when editing; otherwise it closes the form, which runs the
            // FormClosing checks.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                if (btncancela.Visible) { btncancela_Click(sender, new EventArgs()); }
                else
                    Close();
            }  
        }

        private void edtfpago_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Puts the code chosen in the selector into the editor. The lookup that follows
            // happens in edtfpago_Validated.
            edtfpago.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.CondicionesPago, false, false);
        }

        private void edtfpago_EditValueChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// An empty code is left unchecked. Otherwise the first condition whose code and company
        /// match is looked up. If found, its id and name are copied into the record and
        /// edtnomfpago. If not, the id, code and name are cleared. ResetBindings then refreshes the
        /// editors, so an unknown code disappears from edtfpago.
        /// </summary>
        private void edtfpago_Validated(object sender, EventArgs e)
        {
            if (edtfpago.Text.Trim() != "")
            {
                ErpVistaFormaPago factudoc = (ErpVistaFormaPago)bindingSource1.Current;
                ErpVistaCondicionPlazo fpago = new ErpVistaCondicionPlazo();
                fpago.Query.es.Top = 1;
                fpago.Query.Where(fpago.Query.CondicionCodigo == edtfpago.Text.Trim() & fpago.Query.CodicionEmpresaFk == EmpresaData.Empresa);

                if (fpago.Query.Load())
                {
                    factudoc.IdFpagoDocCaja = fpago.CondicionId.GetValueOrDefault();
                    factudoc.NomFPago = fpago.CondicionNombre;
                    edtnomfpago.Text = fpago.CondicionNombre;

                }
                else
                {

                    factudoc.IdFpagoDocCaja = null;
                    factudoc.CodFPago = null;
                    factudoc.NomFPago = "";
                    edtnomfpago.Text = "";
                
                }
                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Código generado por el Diseñador de Windows Forms
        

        /// <summary>
        /// Designer layout and wiring. The grid and the navigator both use bindingSource1.
        /// gridView1 is read-only. The navigator's built-in add, delete and move items are set to
        /// null, so only the custom buttons act. rbefec starts checked.
        /// albaranesIvaFpagoCollection1 is only configured here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTipoOperacion));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaFormaPagoCollection1 = new BusinessObjects.ErpVistaFormaPagoCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFpagoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFpagoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecibo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEfectivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltranferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaplica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.combomovimientos = new System.Windows.Forms.ComboBox();
            this.edtfpago = new DevExpress.XtraEditors.ButtonEdit();
            this.edtnomfpago = new DevExpress.XtraEditors.TextEdit();
            this.checkBoxaplica = new System.Windows.Forms.CheckBox();
            this.groupBoxOperacion = new System.Windows.Forms.GroupBox();
            this.radioButtonpagare = new System.Windows.Forms.RadioButton();
            this.radioButtonbizum = new System.Windows.Forms.RadioButton();
            this.rbdevolucion = new System.Windows.Forms.RadioButton();
            this.rbtranfer = new System.Windows.Forms.RadioButton();
            this.rbotras = new System.Windows.Forms.RadioButton();
            this.rbrecibo = new System.Windows.Forms.RadioButton();
            this.rbvale = new System.Windows.Forms.RadioButton();
            this.rbefec = new System.Windows.Forms.RadioButton();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.albaranesIvaFpagoCollection1 = new BusinessObjects.AlbaranesIvaFpagoCollection();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label caja_codigoLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfpago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomfpago.Properties)).BeginInit();
            this.groupBoxOperacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Size = new System.Drawing.Size(706, 540);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(706, 33);
            this.lblTitulo.Text = "Tipos de Movimientos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(706, 540);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(123, 29);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 13);
            label1.TabIndex = 43;
            label1.Text = "Nombre:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(22, 29);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(44, 13);
            caja_codigoLabel.TabIndex = 2;
            caja_codigoLabel.Text = "Código:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(123, 163);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 13);
            label2.TabIndex = 149;
            label2.Text = "Nombre:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(22, 163);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 13);
            label3.TabIndex = 151;
            label3.Text = "Código:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(12, 144);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(328, 13);
            label4.TabIndex = 152;
            label4.Tag = 256;
            label4.Text = "Forma de Pago asociada para creación de documentos desde TPV :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(12, 189);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(123, 13);
            label5.TabIndex = 155;
            label5.Text = "Cuenta Clave de Cobro:";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(706, 245);
            this.gridControl1.TabIndex = 42;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaFormaPagoCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpVistaFormaPagoCollection1
            // 
            this.erpVistaFormaPagoCollection1.AllowDelete = true;
            this.erpVistaFormaPagoCollection1.AllowEdit = true;
            this.erpVistaFormaPagoCollection1.AllowNew = true;
            this.erpVistaFormaPagoCollection1.EnableHierarchicalBinding = true;
            this.erpVistaFormaPagoCollection1.Filter = "";
            this.erpVistaFormaPagoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaFormaPagoCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFpagoId,
            this.colFpagoDescripcion,
            this.colRecibo,
            this.colEfectivo,
            this.colVale,
            this.coltranferencia,
            this.colaplica});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colFpagoId
            // 
            this.colFpagoId.FieldName = "FpagoId";
            this.colFpagoId.Name = "colFpagoId";
            // 
            // colFpagoDescripcion
            // 
            this.colFpagoDescripcion.Caption = "Nombre";
            this.colFpagoDescripcion.FieldName = "FpagoDescripcion";
            this.colFpagoDescripcion.Name = "colFpagoDescripcion";
            this.colFpagoDescripcion.Visible = true;
            this.colFpagoDescripcion.VisibleIndex = 0;
            this.colFpagoDescripcion.Width = 184;
            // 
            // colRecibo
            // 
            this.colRecibo.FieldName = "Recibo";
            this.colRecibo.Name = "colRecibo";
            this.colRecibo.Visible = true;
            this.colRecibo.VisibleIndex = 3;
            this.colRecibo.Width = 71;
            // 
            // colEfectivo
            // 
            this.colEfectivo.FieldName = "Efectivo";
            this.colEfectivo.Name = "colEfectivo";
            this.colEfectivo.Visible = true;
            this.colEfectivo.VisibleIndex = 1;
            this.colEfectivo.Width = 58;
            // 
            // colVale
            // 
            this.colVale.Caption = "Vale Descuento";
            this.colVale.FieldName = "Vale";
            this.colVale.Name = "colVale";
            this.colVale.Visible = true;
            this.colVale.VisibleIndex = 2;
            this.colVale.Width = 91;
            // 
            // coltranferencia
            // 
            this.coltranferencia.Caption = "Transferencia";
            this.coltranferencia.FieldName = "Tranferencia";
            this.coltranferencia.Name = "coltranferencia";
            this.coltranferencia.Visible = true;
            this.coltranferencia.VisibleIndex = 4;
            this.coltranferencia.Width = 65;
            // 
            // colaplica
            // 
            this.colaplica.Caption = "Aplicar TPV";
            this.colaplica.FieldName = "AplicaCaja";
            this.colaplica.Name = "colaplica";
            this.colaplica.Visible = true;
            this.colaplica.VisibleIndex = 5;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(label5);
            this.groupBox1.Controls.Add(this.combomovimientos);
            this.groupBox1.Controls.Add(this.edtfpago);
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(this.edtnomfpago);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.checkBoxaplica);
            this.groupBox1.Controls.Add(this.groupBoxOperacion);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(682, 224);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Tipo Operación";
            // 
            // combomovimientos
            // 
            this.combomovimientos.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "Clave", true));
            this.combomovimientos.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.combomovimientos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combomovimientos.FormattingEnabled = true;
            this.combomovimientos.Location = new System.Drawing.Point(138, 186);
            this.combomovimientos.Name = "combomovimientos";
            this.combomovimientos.Size = new System.Drawing.Size(521, 22);
            this.combomovimientos.TabIndex = 154;
            this.combomovimientos.TabStop = false;
            // 
            // edtfpago
            // 
            this.edtfpago.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodFPago", true));
            this.edtfpago.Location = new System.Drawing.Point(71, 160);
            this.edtfpago.Name = "edtfpago";
            this.edtfpago.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtfpago.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtfpago.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfpago.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtfpago.Properties.AutoHeight = false;
            this.edtfpago.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtfpago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfpago.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtfpago.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtfpago.Size = new System.Drawing.Size(46, 21);
            this.edtfpago.TabIndex = 47;
            this.edtfpago.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtfpago_ButtonClick);
            this.edtfpago.EditValueChanged += new System.EventHandler(this.edtfpago_EditValueChanged);
            this.edtfpago.Validated += new System.EventHandler(this.edtfpago_Validated);
            // 
            // edtnomfpago
            // 
            this.edtnomfpago.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NomFPago", true));
            this.edtnomfpago.Location = new System.Drawing.Point(177, 159);
            this.edtnomfpago.Name = "edtnomfpago";
            this.edtnomfpago.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtnomfpago.Properties.Appearance.Options.UseFont = true;
            this.edtnomfpago.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtnomfpago.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtnomfpago.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtnomfpago.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtnomfpago.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtnomfpago.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtnomfpago.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtnomfpago.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtnomfpago.Properties.AutoHeight = false;
            this.edtnomfpago.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtnomfpago.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtnomfpago.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtnomfpago.Properties.MaxLength = 50;
            this.edtnomfpago.Size = new System.Drawing.Size(482, 21);
            this.edtnomfpago.TabIndex = 150;
            this.edtnomfpago.Tag = "I";
            // 
            // checkBoxaplica
            // 
            this.checkBoxaplica.AutoSize = true;
            this.checkBoxaplica.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "AplicaCaja", true));
            this.checkBoxaplica.Location = new System.Drawing.Point(15, 119);
            this.checkBoxaplica.Name = "checkBoxaplica";
            this.checkBoxaplica.Size = new System.Drawing.Size(264, 17);
            this.checkBoxaplica.TabIndex = 46;
            this.checkBoxaplica.Text = "Aplicar Esta Operación a la Sección Actual del TPV";
            this.checkBoxaplica.UseVisualStyleBackColor = true;
            // 
            // groupBoxOperacion
            // 
            this.groupBoxOperacion.Controls.Add(this.radioButtonpagare);
            this.groupBoxOperacion.Controls.Add(this.radioButtonbizum);
            this.groupBoxOperacion.Controls.Add(this.rbdevolucion);
            this.groupBoxOperacion.Controls.Add(this.rbtranfer);
            this.groupBoxOperacion.Controls.Add(this.rbotras);
            this.groupBoxOperacion.Controls.Add(this.rbrecibo);
            this.groupBoxOperacion.Controls.Add(this.rbvale);
            this.groupBoxOperacion.Controls.Add(this.rbefec);
            this.groupBoxOperacion.Location = new System.Drawing.Point(15, 55);
            this.groupBoxOperacion.Name = "groupBoxOperacion";
            this.groupBoxOperacion.Size = new System.Drawing.Size(644, 54);
            this.groupBoxOperacion.TabIndex = 45;
            this.groupBoxOperacion.TabStop = false;
            this.groupBoxOperacion.Text = "Operación";
            // 
            // radioButtonpagare
            // 
            this.radioButtonpagare.AutoSize = true;
            this.radioButtonpagare.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Pagare", true));
            this.radioButtonpagare.Location = new System.Drawing.Point(492, 20);
            this.radioButtonpagare.Name = "radioButtonpagare";
            this.radioButtonpagare.Size = new System.Drawing.Size(59, 17);
            this.radioButtonpagare.TabIndex = 7;
            this.radioButtonpagare.Text = "Pagaré";
            this.radioButtonpagare.UseVisualStyleBackColor = true;
            // 
            // radioButtonbizum
            // 
            this.radioButtonbizum.AutoSize = true;
            this.radioButtonbizum.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Bizum", true));
            this.radioButtonbizum.Location = new System.Drawing.Point(431, 20);
            this.radioButtonbizum.Name = "radioButtonbizum";
            this.radioButtonbizum.Size = new System.Drawing.Size(52, 17);
            this.radioButtonbizum.TabIndex = 6;
            this.radioButtonbizum.Text = "Bizum";
            this.radioButtonbizum.UseVisualStyleBackColor = true;
            // 
            // rbdevolucion
            // 
            this.rbdevolucion.AutoSize = true;
            this.rbdevolucion.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Devolucion", true));
            this.rbdevolucion.Location = new System.Drawing.Point(348, 20);
            this.rbdevolucion.Name = "rbdevolucion";
            this.rbdevolucion.Size = new System.Drawing.Size(77, 17);
            this.rbdevolucion.TabIndex = 5;
            this.rbdevolucion.Text = "Devolución";
            this.rbdevolucion.UseVisualStyleBackColor = true;
            // 
            // rbtranfer
            // 
            this.rbtranfer.AutoSize = true;
            this.rbtranfer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Tranferencia", true));
            this.rbtranfer.Location = new System.Drawing.Point(256, 20);
            this.rbtranfer.Name = "rbtranfer";
            this.rbtranfer.Size = new System.Drawing.Size(86, 17);
            this.rbtranfer.TabIndex = 3;
            this.rbtranfer.Text = "Tranferencia";
            this.rbtranfer.UseVisualStyleBackColor = true;
            // 
            // rbotras
            // 
            this.rbotras.AutoSize = true;
            this.rbotras.Location = new System.Drawing.Point(573, 20);
            this.rbotras.Name = "rbotras";
            this.rbotras.Size = new System.Drawing.Size(52, 17);
            this.rbotras.TabIndex = 4;
            this.rbotras.Text = "Otras";
            this.rbotras.UseVisualStyleBackColor = true;
            // 
            // rbrecibo
            // 
            this.rbrecibo.AutoSize = true;
            this.rbrecibo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Recibo", true));
            this.rbrecibo.Location = new System.Drawing.Point(193, 20);
            this.rbrecibo.Name = "rbrecibo";
            this.rbrecibo.Size = new System.Drawing.Size(57, 17);
            this.rbrecibo.TabIndex = 2;
            this.rbrecibo.Text = "Recibo";
            this.rbrecibo.UseVisualStyleBackColor = true;
            // 
            // rbvale
            // 
            this.rbvale.AutoSize = true;
            this.rbvale.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Vale", true));
            this.rbvale.Location = new System.Drawing.Point(88, 20);
            this.rbvale.Name = "rbvale";
            this.rbvale.Size = new System.Drawing.Size(99, 17);
            this.rbvale.TabIndex = 1;
            this.rbvale.Text = "Vale Descuento";
            this.rbvale.UseVisualStyleBackColor = true;
            // 
            // rbefec
            // 
            this.rbefec.AutoSize = true;
            this.rbefec.Checked = true;
            this.rbefec.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Efectivo", true));
            this.rbefec.Location = new System.Drawing.Point(18, 20);
            this.rbefec.Name = "rbefec";
            this.rbefec.Size = new System.Drawing.Size(64, 17);
            this.rbefec.TabIndex = 0;
            this.rbefec.TabStop = true;
            this.rbefec.Text = "Efectivo";
            this.rbefec.UseVisualStyleBackColor = true;
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FpagoDescripcion", true));
            this.editnombre.Location = new System.Drawing.Point(176, 26);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editnombre.Properties.Appearance.Options.UseFont = true;
            this.editnombre.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.editnombre.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editnombre.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editnombre.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editnombre.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.editnombre.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.editnombre.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editnombre.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editnombre.Properties.AutoHeight = false;
            this.editnombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editnombre.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editnombre.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(483, 21);
            this.editnombre.TabIndex = 44;
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "FpagoId", true));
            this.editcod.Enabled = false;
            this.editcod.Location = new System.Drawing.Point(71, 26);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editcod.Properties.Appearance.Options.UseFont = true;
            this.editcod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.editcod.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.editcod.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.AutoHeight = false;
            this.editcod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.editcod.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.editcod.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.editcod.Properties.MaxLength = 4;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(46, 21);
            this.editcod.TabIndex = 42;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.BindingSource = this.bindingSource1;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 511);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(706, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 44;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(131, 26);
            this.btnentrada.Text = "F10 Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(132, 26);
            this.btnmodifica.Text = "F11 Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = global::galriVik.Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(124, 26);
            this.btneliminar.Text = "F9 Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(83, 26);
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(96, 26);
            this.btncancela.Text = "ESC Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // albaranesIvaFpagoCollection1
            // 
            this.albaranesIvaFpagoCollection1.AllowDelete = true;
            this.albaranesIvaFpagoCollection1.AllowEdit = true;
            this.albaranesIvaFpagoCollection1.AllowNew = true;
            this.albaranesIvaFpagoCollection1.EnableHierarchicalBinding = true;
            this.albaranesIvaFpagoCollection1.Filter = "";
            this.albaranesIvaFpagoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.albaranesIvaFpagoCollection1.Sort = "";
            // 
            // FrmTipoOperacion
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 540);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmTipoOperacion.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmTipoOperacion";
            this.Text = "Tipos de Movimientos";
            this.Titulo = "Tipos de Movimientos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTipoOperacion_FormClosing);
            this.Load += new System.EventHandler(this.FrmTipoOperacion_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmTipoOperacion_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfpago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtnomfpago.Properties)).EndInit();
            this.groupBoxOperacion.ResumeLayout(false);
            this.groupBoxOperacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion

       
	}
}
