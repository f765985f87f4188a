/*
 * Maintains a list of warehouse classification records in a grid, with a detail panel that edits
 * one record at a time. The grid's current row drives posicinamiento, which copies that record
 * into the panel. New and Modify switch to edit mode through Habilita_Botonera_Aceptar_Cancelar,
 * and Aceptar writes the panel back into the record held in actual. An order number on each record
 * is assigned and renumbered by siguiente_orden, eliminar_enlace, subir_orden and bajar_orden.
 * Changes stay in memory until Guardar, which checks volumes, writes two company-level settings
 * and then saves the whole collection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using TiendaComun;
using TiendaNegocio;
using System.Linq;

using galriVik.Genericas;
using BusinessObjects;

namespace galriVik.Almacenes
{
	public class FrmClasificacionAlmacen : ControlFormulario.FormBase
	{
		/// <summary>
		/// True while the panel holds a record added by botonNuevaNota_Click. It decides whether
		/// Aceptar assigns a fresh order, whether Cancel deletes the record, and which mode label
		/// is shown. Leaving edit mode resets it, so it must be read before
		/// Habilita_Botonera_Aceptar_Cancelar(false) is called.
		/// </summary>
		private bool linea_nueva;
		private System.Windows.Forms.Panel panelcliente;
        private System.Windows.Forms.CheckBox chkprevauto;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
		private System.Windows.Forms.ToolStripButton bGuardar;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.Windows.Forms.GroupBox paneltercero;
		private System.Windows.Forms.Button botonModificarNota;
		private System.Windows.Forms.Button BotonCancelarNota;
		private System.Windows.Forms.Button botonEliminarNota;
		private System.Windows.Forms.Button botonNuevaNota;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox edtcod;
		private System.Windows.Forms.Button botonAceptarNota;
        private System.Windows.Forms.Label labelmodotarea;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox nomtarea;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCantidad;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label9;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
		private System.Windows.Forms.ComboBox comboBox1;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox comboBoxTipoMaterial;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit3;
        private ErpClasificacionAlmacenCollection erpClasificacionAlmacenCollection1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraGrid.Columns.GridColumn colClasAlmId;
		private DevExpress.XtraGrid.Columns.GridColumn colClasAlmOrden;
		private DevExpress.XtraGrid.Columns.GridColumn colClasAlmCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colClasAlmDescripcion;
		private DevExpress.XtraGrid.Columns.GridColumn colClasAlmTipoMin;
		private DevExpress.XtraGrid.Columns.GridColumn colClasAlmStockMin;
		private DevExpress.XtraGrid.Columns.GridColumn colClasAlmStockMax;
		private DevExpress.XtraGrid.Columns.GridColumn colClasAlmTipoMax;
        private DevExpress.XtraGrid.Columns.GridColumn colClasAlmVolumen;
        private DevExpress.XtraGrid.Columns.GridColumn colClasDiasEntrePedido;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label8;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit textEdit1;
		private System.Windows.Forms.TextBox tCodAlmacen;
		private System.Windows.Forms.CheckBox checkBox1;
		/// <summary>
		/// The record being edited. New sets it to the collection's AddNew result and Modify sets
		/// it to the binding source's current item. Aceptar writes the panel values into it, and
		/// Cancel marks it deleted when it is new.
		/// </summary>
		private ErpClasificacionAlmacen actual=new ErpClasificacionAlmacen();
		/// <summary>
		/// Set on entering edit mode. The key-up handler moves with Return only while this is
		/// false, and any other key-up clears it, so the first key-up after New or Modify never
		/// triggers that move.
		/// </summary>
		bool para_tabulador = false;
        private System.ComponentModel.IContainer components = null;

		public FrmClasificacionAlmacen()
		{
			InitializeComponent();
		}

		private void caja_codigoLabel_Click(object sender, System.EventArgs e)
		{

		}

		private void label7_Click(object sender, System.EventArgs e)
		{

		}

		private void label8_Click(object sender, System.EventArgs e)
		{

		}

		private void label9_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// hab true means edit mode: the list actions, Guardar, Salir and the grid are disabled,
		/// while Aceptar, Cancelar and the fields are enabled. hab false is the reverse.
		/// </summary>
		private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
		{
			bGuardar.Enabled=!hab;
			bSalir.Enabled=!hab;
			botonNuevaNota.Enabled=!hab;
			botonModificarNota.Enabled=!hab;
			botonEliminarNota.Enabled=!hab;
			botonAceptarNota.Enabled=hab;
			BotonCancelarNota.Enabled=hab;
            nomtarea.Enabled = hab;
            gridControl.Enabled = !hab;


            // The grid was just set to !hab, so this branch is browse mode and the else branch is
            // edit mode.
            if (gridControl.Enabled)
            {
                gridControl.Focus();
                linea_nueva = false;
                labelmodotarea.Text = "";
                edtcod.Enabled = false;
                nomtarea.Enabled = false;
                txtCantidad.Enabled = false;
                textEdit1.Enabled = false;
                ultraMaskedEdit1.Enabled = false;
                comboBoxTipoMaterial.Enabled = false;
                comboBox1.Enabled = false;
                ultraMaskedEdit2.Enabled = false;
            }
            else
            {
                edtcod.Enabled = true;
                nomtarea.Enabled = true;
                txtCantidad.Enabled = true;
                textEdit1.Enabled = true;
                ultraMaskedEdit1.Enabled = true;
                comboBoxTipoMaterial.Enabled = true;
                comboBox1.Enabled = true;
                ultraMaskedEdit2.Enabled = true;
                if (linea_nueva)
                {
                    labelmodotarea.Text = "Nueva Clasificación";
                }
                else
                {
                    labelmodotarea.Text = "Edición Clasificación";
                    // When editing an existing record the code field stays locked, so a record's
                    // code can only be chosen when it is created.
                    edtcod.Enabled = false;
                }
            }
		}
		/// <summary>
		/// Index 0 in both operator combos selects "+", the first of the four items "+ - * /" added
		/// in InitializeComponent.
		/// </summary>
		private void limpia_datos()
		{
			edtcod.Text="";
			nomtarea.Text="";
			txtCantidad.Text="";
            textEdit1.Text = "";
            
			comboBoxTipoMaterial.SelectedIndex=0;
			comboBox1.SelectedIndex=0;
			ultraMaskedEdit1.Value=0;
			ultraMaskedEdit2.Value=0;
		}
		private void botonNuevaNota_Click(object sender, System.EventArgs e)
		{
			linea_nueva=true;
            // Commits any pending binding edit before a new record is added.
            bindingSource1.EndEdit();
            actual = erpClasificacionAlmacenCollection1.AddNew();
			Habilita_Botonera_Aceptar_Cancelar(true);
			// Runs after entering edit mode, so the panel shows blank values whatever the
			// current-item handler loaded earlier.
			limpia_datos();
			para_tabulador = true; 

			edtcod.Focus();
		}
		/// <summary>
		/// Copies the binding source's current record into the panel. Null fields become 0 or false
		/// through GetValueOrDefault. Volume is shown with two decimals, so 12.5 displays as
		/// "12.50" with the culture's decimal separator. TipoMin and TipoMax are stored as combo
		/// indexes 0–3 for + - * /.
		/// </summary>
		private void posicinamiento()
		{
			try
			{
				ErpClasificacionAlmacen acp=(ErpClasificacionAlmacen)this.bindingSource1.Current;
									
				edtcod.Text= acp.ClasAlmCodigo;
				nomtarea.Text=acp.ClasAlmDescripcion;
					txtCantidad.Text=acp.ClasAlmVolumen.GetValueOrDefault().ToString("N2");
			
					
               textEdit1.Text = acp.ClasDiasEntrePedido.GetValueOrDefault().ToString();
				comboBoxTipoMaterial.SelectedIndex=acp.ClasAlmTipoMin.GetValueOrDefault();
				comboBox1.SelectedIndex=acp.ClasAlmTipoMax.GetValueOrDefault();

                
				ultraMaskedEdit1.Value=acp.ClasAlmStockMin.GetValueOrDefault();
				ultraMaskedEdit2.Value=acp.ClasAlmStockMax.GetValueOrDefault();
                checkBox1.Checked = acp.ClasInmovilizado.GetValueOrDefault();
                
			}
			catch
			{
				try
				{
					limpia_datos();
				}
				catch{}
			}
		}
		/// <summary>
		/// Focus goes to the description because the code field stays disabled for existing
		/// records.
		/// </summary>
		private void botonModificarNota_Click(object sender, System.EventArgs e)
		{
			Habilita_Botonera_Aceptar_Cancelar(true);
			actual=(ErpClasificacionAlmacen)bindingSource1.Current;

			para_tabulador=true;
			nomtarea.Focus();
		}


		private void BotonCancelarNota_Click(object sender, System.EventArgs e)
		{
			// A new record that is cancelled is marked deleted so the unsaved addition is dropped.
			// An existing record keeps its stored values, because fields are written back only by
			// Aceptar.
			if (linea_nueva)
			{
				this.actual.MarkAsDeleted();
			}
			Habilita_Botonera_Aceptar_Cancelar(false);
			// Reloads the panel from the current record, discarding anything typed.
			posicinamiento();
		}

        private void bindingSource1_CurrentChanged(object sender, System.EventArgs e)
        {
            posicinamiento();
        }

		/// <summary>
		/// Returns the highest order plus one, with null orders counted as 0. Orders 1, 2, 5 give
		/// 6, and an empty collection gives 1.
		/// </summary>
		private int siguiente_orden()
		{
			int toret=0;
			foreach (ErpClasificacionAlmacen direc in this.erpClasificacionAlmacenCollection1)
			{
				if(toret < direc.ClasAlmOrden.GetValueOrDefault())
				{
					toret=direc.ClasAlmOrden.GetValueOrDefault();
				}
			}
			return toret +1;

		}


		private void botonAceptarNota_Click(object sender, System.EventArgs e)
		{
            // Validate raises Validating on the control losing focus, such as the duplicate-code
            // check on edtcod, and returns false if that check cancels.
            if (!Validate())
                return;
			if (edtcod.Text.Trim()=="")
			{
				MessageBox.Show ("Código Incorrecto");
                return;
				
			}
			if (nomtarea.Text.Trim()=="")
			{
				MessageBox.Show ("Sin Descripcion, rellene el campo");
                return;

				
			}
            int orden;
			ErpClasificacionAlmacen clasificacion =this.actual;
			this.bindingSource1.EndEdit();
            clasificacion.ClasAlmCodigo = edtcod.Text;
			// Only new records receive an order number. Edited records keep their position.
			if (linea_nueva)
			{
                orden = siguiente_orden();
                clasificacion.ClasAlmOrden = orden;
            }
			clasificacion.ClasAlmDescripcion=nomtarea.Text;
            // Text that is not numeric is stored as 0 instead of blocking the save.
            try
            {
                clasificacion.ClasDiasEntrePedido = Convert.ToInt32(textEdit1.Text);
            }
            catch
            {
                clasificacion.ClasDiasEntrePedido = 0;
            }
			string aux;
            try
            {
                // Any '%' from the percent mask is stripped before parsing, so "45.50 %" becomes
                // 45.50. A parse failure stores 0.
                aux = txtCantidad.Value.ToString().Replace("%", "").Trim();
                clasificacion.ClasAlmVolumen = Convert.ToDecimal(aux);
            }
            catch
            {
                clasificacion.ClasAlmVolumen = 0;
            }
			// The combo's selected index is stored as the operator code.
			clasificacion.ClasAlmTipoMin =comboBoxTipoMaterial.SelectedIndex;
			clasificacion.ClasAlmTipoMax =comboBox1.SelectedIndex;
			try{
                aux = ultraMaskedEdit1.Value.ToString().Replace("%", "").Trim();
				clasificacion.ClasAlmStockMin =Convert.ToDecimal(aux);
            }
			catch
            {
				clasificacion.ClasAlmStockMin =0;
            }
				try{
                    aux = ultraMaskedEdit2.Value.ToString().Replace("%", "").Trim();
				clasificacion.ClasAlmStockMax =Convert.ToDecimal(aux);
			}
			catch{
				clasificacion.ClasAlmStockMax =0;
            }
            clasificacion.ClasInmovilizado = checkBox1.Checked;
            // ResetBindings(true) refreshes the grid. Find then reselects the edited record by its
            // order, which raises CurrentChanged and reloads the panel.
            this.bindingSource1.ResetBindings(true); 
            this.bindingSource1.MoveLast();
            this.bindingSource1.Position = this.bindingSource1.Find("ClasAlmOrden",clasificacion.ClasAlmOrden.GetValueOrDefault());
			Habilita_Botonera_Aceptar_Cancelar(false);

		}
	
		/// <summary>
		/// Deletion happens only after the Yes/No prompt. Any exception inside is swallowed and
		/// leaves the form as it is.
		/// </summary>
		private void botonEliminarNota_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("¿ Desea Eliminar la Tarea ?", "", 
				MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				try
				{
				this.bindingSource1.EndEdit();
                eliminar_enlace();
				posicinamiento();
				// Commits and refreshes the grid again once deletion and renumbering are done.
				this.bindingSource1.EndEdit();
				this.bindingSource1.ResetBindings(false); 
				}
				catch
				{}
			}
		}

		/// <summary>
		/// Marks the current record deleted and moves every later record up one place. Deleting
		/// order 2 from 1..4 turns 3 and 4 into 2 and 3. The deleted record's own order equals nip,
		/// not more than nip, so it is never shifted.
		/// </summary>
		private void eliminar_enlace()
		{
            ErpClasificacionAlmacen clasificacionDel = (ErpClasificacionAlmacen)this.bindingSource1.Current;
			int nip = clasificacionDel.ClasAlmOrden.GetValueOrDefault();
            clasificacionDel.MarkAsDeleted();
            foreach (ErpClasificacionAlmacen clasificacion in erpClasificacionAlmacenCollection1)
			{

				if (clasificacion.ClasAlmOrden.GetValueOrDefault() > nip)
				{
					clasificacion.ClasAlmOrden=clasificacion.ClasAlmOrden-1;
				}  

			}
		}
		private void bSalir_Click(object sender, System.EventArgs e)
		{
			this.Close ();
		}

		private void bGuardar_Click(object sender, System.EventArgs e)
		{
            // The wait cursor and loading image are restored on both outcomes. The success message
            // appears only when guarda_todo returns true.
            Cursor = Cursors.WaitCursor;
            pictureBox1.Visible = true;

            bindingSource1.EndEdit();

           if (guarda_todo())
            {
               	ultraMaskedEdit3.Focus();
                pictureBox1.Visible = false;
                this.Cursor = Cursors.Arrow;
               MessageBox.Show("Guardado con Exito");
			}
            else
            {
                pictureBox1.Visible = false;
                this.Cursor = Cursors.Arrow;

            }

		}
		/// <summary>
		/// Runs in a fixed order: field validation, a per-record volume check, the months setting,
		/// the warehouse setting, then the collection Save. Each step that fails shows its own
		/// message and returns false. The two company settings are written before Save, so they
		/// persist even when Save then throws.
		/// </summary>
		private bool guarda_todo()
		{


            if (!Validate())
            {
                return false;
            }
            foreach (ErpClasificacionAlmacen clasificacion in erpClasificacionAlmacenCollection1)
            {
                // Lets the window repaint, such as the loading image, while the loop runs.
                Application.DoEvents();
                // A volume above 100 blocks the save unless the record is immobilised. 120 with
                // the box unchecked blocks, while 120 with it checked passes.
                if (clasificacion.ClasAlmVolumen.GetValueOrDefault() > 100 && !clasificacion.ClasInmovilizado.GetValueOrDefault())
                {
                    MessageBox.Show("Imposible Guardar los Cambios, el volumen de venta SUPERA EL 100 %");
                    return false;
                }
            }
			try
			{
                Application.DoEvents();
                try
                {
                    // The months value is inserted as text into the update expression for the
                    // current company. Any error is reported as a bad months field.
                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_calculo_meses_almacen =" + ultraMaskedEdit3.Value.ToString(), "empresa_id=" + EmpresaData.Empresa.ToString());
                }
                catch
                {
                    MessageBox.Show("Rellene el Campo Número de Meses Correctamente");
                    return false;
                }
                try
                {
                    int codAlmacen;
                    // The warehouse code must parse as an integer before it is written.
                    if (!int.TryParse(tCodAlmacen.Text.Trim(), out codAlmacen))
                    {
                        MessageBox.Show("Rellene el Almacen");
                        return false;
                    }
                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_almacen_clas =" + codAlmacen.ToString(), "empresa_id=" + EmpresaData.Empresa.ToString());
                }
                catch
                {
                    MessageBox.Show("Rellene el Almacen");
                    return false;
                }

                erpClasificacionAlmacenCollection1.Save();
                bindingSource1.ResetBindings(false); 
			}
			catch
			{
				// Any exception from Save or the outer block is reported with this concurrency
				// message.
				MessageBox.Show ("Error de Concurrecia, un usuario está editando el mismo registro, salga de la gestión e intentalo de nuevo");
                return false;
				
			}
            return true;
		}
			
	
		/// <summary>
		/// Each shortcut is gated on its button being enabled, so keys follow the current mode. The
		/// checks run in sequence: Escape tests Salir before Cancelar, and the save key tests
		/// Guardar before Aceptar. When a cancel or accept re-enables the browse buttons, the same
		/// key-up does not also close the form or save.
		/// </summary>
		private void frmClasificacionAlmacen_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && bSalir.Enabled)
			{
				e.Handled = true;
				this.Close ();
				
			}
			if (e.KeyCode == Keys.Escape && BotonCancelarNota.Enabled)
			{
				e.Handled = true;
				BotonCancelarNota_Click(sender,new EventArgs());
				
			}
			if (e.KeyCode == KeyData.telimina && botonEliminarNota.Enabled)
			{
				e.Handled = true;
				botonEliminarNota_Click(sender,new EventArgs());
				
			}

			

			if (e.KeyCode == KeyData.ttarifa && botonModificarNota.Enabled)
			{
				botonModificarNota_Click(sender,new EventArgs());
				e.Handled = true;
			}
			if (e.KeyCode == Keys.Down)
			{
				e.Handled=true;

				mcontrol(1);
			}
			// Return moves only when para_tabulador is false. Every other key-up falls to the else
			// branch and clears the flag.
			if (e.KeyCode == Keys.Return&& !para_tabulador)
			{
				e.Handled=true;
				
				mcontrol(1);
			}
			else
				para_tabulador =false;
			if (e.KeyCode == Keys.Up)
			{
				e.Handled=true;
				
				mcontrol(-1);
			}
			if (e.KeyCode == KeyData.tnuevo && botonNuevaNota.Enabled)
			{
				e.Handled=true;	
				botonNuevaNota_Click(sender,new EventArgs());
				
			}
			if (e.KeyCode ==KeyData.tguarda && bGuardar.Enabled && !e.Control)
			{
				e.Handled=true;
				bGuardar_Click(sender,e);
				
			}
			if (e.KeyCode ==KeyData.tguarda && botonAceptarNota.Enabled && !e.Control)
			{
				e.Handled=true;
				botonAceptarNota_Click(sender,e);

			}
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
			subir_orden();
		}
		/// <summary>
		/// Swaps the current record with the one ordered just above it. With the current record at
		/// 3, record 2 becomes 3 and the current one becomes 2. Order 1 or lower is left unchanged.
		/// </summary>
		private void subir_orden()
		{
			ErpClasificacionAlmacen clasificacion=(ErpClasificacionAlmacen)this.bindingSource1.Current;
            int valor = clasificacion.ClasAlmOrden.GetValueOrDefault();
			if (valor >1)
			{
				foreach (ErpClasificacionAlmacen clasi in erpClasificacionAlmacenCollection1 )
				{
					if (clasi.ClasAlmOrden.GetValueOrDefault()+1 == valor) clasi.ClasAlmOrden=clasi.ClasAlmOrden.GetValueOrDefault()+1;
				}
				
				clasificacion.ClasAlmOrden= clasificacion.ClasAlmOrden.GetValueOrDefault()-1;
			}
			this.bindingSource1.MovePrevious();
			this.bindingSource1.MoveNext ();
			// Reselects the moved record by its new order.
			this.bindingSource1.Position = this.bindingSource1.Find("ClasAlmOrden",clasificacion.ClasAlmOrden.GetValueOrDefault());
		}
		private void button2_Click(object sender, System.EventArgs e)
		{
			bajar_orden();
		}
		/// <summary>
		/// The mirror of subir_orden. Being last is detected by comparing the order with the
		/// binding source's Count, which relies on orders running 1..Count.
		/// </summary>
		private void bajar_orden()
		{
            ErpClasificacionAlmacen clasificacion = (ErpClasificacionAlmacen)this.bindingSource1.Current;
            int valor = clasificacion.ClasAlmOrden.GetValueOrDefault();
            if (valor != this.bindingSource1.Count)
			{
                foreach (ErpClasificacionAlmacen clasi in erpClasificacionAlmacenCollection1)
				{
                    if (clasi.ClasAlmOrden.GetValueOrDefault() - 1 == valor) clasi.ClasAlmOrden = clasi.ClasAlmOrden.GetValueOrDefault() - 1;
				}
				
                clasificacion.ClasAlmOrden = clasificacion.ClasAlmOrden.GetValueOrDefault() + 1;
			}
			this.bindingSource1.MoveNext ();
			this.bindingSource1.MovePrevious();
			this.bindingSource1.Position = this.bindingSource1.Find("ClasAlmOrden",clasificacion.ClasAlmOrden.GetValueOrDefault());
		}

		/// <summary>
		/// Loads every record and sorts the grid by ClasAlmVolumen, not by order. The months
		/// setting is kept only when it comes back as an int, and the warehouse setting only when
		/// it comes back as a string. Otherwise the defaults are 0 and empty. The form ends in
		/// browse mode.
		/// </summary>
		private void ClasificacionALmacen_Load(object sender, System.EventArgs e)
		{

            erpClasificacionAlmacenCollection1.LoadAll();
            bindingSource1.Sort = "ClasAlmVolumen";
            bindingSource1.ResetBindings(false); 
			object obj=DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS","empresa_calculo_meses_almacen", "empresa_id=" + EmpresaData.Empresa.ToString());
			if (obj != null)
			{
				if (obj is int)
				{
					ultraMaskedEdit3.Value =(int) obj; 
				}
				else
					ultraMaskedEdit3.Value=0; 
			}
			else
				ultraMaskedEdit3.Value=0; 

			obj=DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS","empresa_almacen_clas", "empresa_id=" + EmpresaData.Empresa.ToString());
			if (obj != null)
			{
				if (obj is string)
				{
					tCodAlmacen.Text =(string) obj; 
				}
				else
					tCodAlmacen.Text=""; 
			}
			else
				tCodAlmacen.Text=""; 



			Habilita_Botonera_Aceptar_Cancelar(false); 
			
		}

		/// <summary>
		/// Rejects a trimmed code equal to any record's code. The field is cleared and the event
		/// cancelled so focus stays. An empty code passes here and is rejected later by Aceptar.
		/// </summary>
		private void edtcod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (edtcod.Text.Trim()!="")
			{
                foreach (ErpClasificacionAlmacen unidad in erpClasificacionAlmacenCollection1)
                {
                    if (unidad.ClasAlmCodigo == edtcod.Text.Trim())
                    {
                        MessageBox.Show("Codigo Existente");
                        edtcod.Text = "";
                        edtcod.Focus();
                        e.Cancel = true;
                        break;
                    }
                }
			}
			
		}

		/// <summary>
		/// The search key opens the warehouse selector. An empty result leaves the current text
		/// unchanged.
		/// </summary>
		private void tCodAlmacen_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode ==KeyData.tbusca)
			{
                string aux = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Almacen, false, false);
                if (aux != "")
                {
                    this.tCodAlmacen.Text = aux;
                }
			}
		}

		/// <summary>
		/// Empty text is accepted and "-1" is refused as reserved. Any other value must be known to
		/// AlmacenCN.ExisteCodigo, otherwise the field is cleared and focus kept. The returned name
		/// is not used.
		/// </summary>
		private void tCodAlmacen_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(this.tCodAlmacen.Text!="")
			{
				if (this.tCodAlmacen.Text.Trim()!="-1")
				{
					string nombre;
					e.Cancel = !AlmacenCN.ExisteCodigo(this.tCodAlmacen.Text,out nombre);

					if(e.Cancel==true)
					{
						this.tCodAlmacen.Text="";
					}
				}
				else
				{
					mbox.msgbox("Almacén Reservado", true);
					this.tCodAlmacen.Text="";
                    this.bindingSource1.EndEdit();
					e.Cancel =true;
				}
			}
			else
			{
				e.Cancel=false;
			}
		
		}


        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
		/// <summary>
		/// The grid binds to bindingSource1, which wraps the collection, so selecting a row changes
		/// Current and reloads the panel. The grid view is not editable, so records change only
		/// through the panel. Only code, description and volume are visible as columns.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClasificacionAlmacen));
            this.panelcliente = new System.Windows.Forms.Panel();
            this.tCodAlmacen = new System.Windows.Forms.TextBox();
            this.ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.chkprevauto = new System.Windows.Forms.CheckBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpClasificacionAlmacenCollection1 = new BusinessObjects.ErpClasificacionAlmacenCollection();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClasAlmId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasAlmOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasAlmCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasAlmDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasAlmTipoMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasAlmStockMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasAlmStockMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasAlmTipoMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasAlmVolumen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasDiasEntrePedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paneltercero = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBoxTipoMaterial = new System.Windows.Forms.ComboBox();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCantidad = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.nomtarea = new System.Windows.Forms.TextBox();
            this.botonModificarNota = new System.Windows.Forms.Button();
            this.BotonCancelarNota = new System.Windows.Forms.Button();
            this.botonEliminarNota = new System.Windows.Forms.Button();
            this.botonNuevaNota = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.edtcod = new System.Windows.Forms.TextBox();
            this.botonAceptarNota = new System.Windows.Forms.Button();
            this.labelmodotarea = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panelcliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.paneltercero.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.panelcliente);
            this.gradientPanel1.Size = new System.Drawing.Size(783, 620);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(783, 33);
            this.lblTitulo.Text = "Configuración Clasificacion Almacén";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(783, 620);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(9, 23);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(234, 15);
            caja_codigoLabel.TabIndex = 49;
            caja_codigoLabel.Text = "Número de Meses Para la Muestra:";
            caja_codigoLabel.Click += new System.EventHandler(this.caja_codigoLabel_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(306, 25);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(375, 13);
            label4.TabIndex = 56;
            label4.Text = "Almacén Por Defecto Para la Clasificación General del Producto:";
            // 
            // panelcliente
            // 
            this.panelcliente.Controls.Add(this.tCodAlmacen);
            this.panelcliente.Controls.Add(label4);
            this.panelcliente.Controls.Add(this.ultraMaskedEdit3);
            this.panelcliente.Controls.Add(this.chkprevauto);
            this.panelcliente.Controls.Add(caja_codigoLabel);
            this.panelcliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelcliente.Location = new System.Drawing.Point(0, 33);
            this.panelcliente.Name = "panelcliente";
            this.panelcliente.Size = new System.Drawing.Size(783, 54);
            this.panelcliente.TabIndex = 28;
            this.panelcliente.TabStop = true;
            // 
            // tCodAlmacen
            // 
            this.tCodAlmacen.Location = new System.Drawing.Point(687, 22);
            this.tCodAlmacen.MaxLength = 50;
            this.tCodAlmacen.Name = "tCodAlmacen";
            this.tCodAlmacen.Size = new System.Drawing.Size(31, 21);
            this.tCodAlmacen.TabIndex = 2;
            this.tCodAlmacen.Tag = "B";
            this.tCodAlmacen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodAlmacen_KeyUp);
            this.tCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacen_Validating);
            // 
            // ultraMaskedEdit3
            // 
            this.ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.ultraMaskedEdit3.InputMask = "nnnn";
            this.ultraMaskedEdit3.Location = new System.Drawing.Point(249, 23);
            this.ultraMaskedEdit3.Name = "ultraMaskedEdit3";
            this.ultraMaskedEdit3.Nullable = false;
            this.ultraMaskedEdit3.NullText = "0";
            this.ultraMaskedEdit3.Size = new System.Drawing.Size(47, 21);
            this.ultraMaskedEdit3.SpinIncrement = 0D;
            this.ultraMaskedEdit3.TabIndex = 1;
            this.ultraMaskedEdit3.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // chkprevauto
            // 
            this.chkprevauto.AutoSize = true;
            this.chkprevauto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkprevauto.Location = new System.Drawing.Point(823, 22);
            this.chkprevauto.Name = "chkprevauto";
            this.chkprevauto.Size = new System.Drawing.Size(182, 17);
            this.chkprevauto.TabIndex = 55;
            this.chkprevauto.Text = "Ruta para Preventa / Autoventa";
            this.chkprevauto.UseVisualStyleBackColor = true;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpClasificacionAlmacenCollection1;
            this.bindingSource1.Sort = "";
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpClasificacionAlmacenCollection1
            // 
            this.erpClasificacionAlmacenCollection1.AllowDelete = true;
            this.erpClasificacionAlmacenCollection1.AllowEdit = true;
            this.erpClasificacionAlmacenCollection1.AllowNew = true;
            this.erpClasificacionAlmacenCollection1.EnableHierarchicalBinding = true;
            this.erpClasificacionAlmacenCollection1.Filter = "";
            this.erpClasificacionAlmacenCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpClasificacionAlmacenCollection1.Sort = "";
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 581);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(783, 39);
            this.ERP_MODULOS_NAV.TabIndex = 53;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource32.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(100, 36);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 87);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(15);
            this.panel3.Size = new System.Drawing.Size(783, 494);
            this.panel3.TabIndex = 52;
            this.panel3.TabStop = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.gridControl);
            this.groupBox1.Controls.Add(this.paneltercero);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(15, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(15, 15, 15, 5);
            this.groupBox1.Size = new System.Drawing.Size(753, 464);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Clasificación de Almacenes:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::galriVik.Properties.Resources.ajax_loader_1_;
            this.pictureBox1.Location = new System.Drawing.Point(332, 115);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(39, 35);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 90;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource1;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(15, 29);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(723, 217);
            this.gridControl.TabIndex = 32;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClasAlmId,
            this.colClasAlmOrden,
            this.colClasAlmCodigo,
            this.colClasAlmDescripcion,
            this.colClasAlmTipoMin,
            this.colClasAlmStockMin,
            this.colClasAlmStockMax,
            this.colClasAlmTipoMax,
            this.colClasAlmVolumen,
            this.colClasDiasEntrePedido});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colClasAlmId
            // 
            this.colClasAlmId.FieldName = "ClasAlmId";
            this.colClasAlmId.Name = "colClasAlmId";
            // 
            // colClasAlmOrden
            // 
            this.colClasAlmOrden.FieldName = "ClasAlmOrden";
            this.colClasAlmOrden.Name = "colClasAlmOrden";
            // 
            // colClasAlmCodigo
            // 
            this.colClasAlmCodigo.Caption = "Código";
            this.colClasAlmCodigo.FieldName = "ClasAlmCodigo";
            this.colClasAlmCodigo.Name = "colClasAlmCodigo";
            this.colClasAlmCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colClasAlmCodigo.Visible = true;
            this.colClasAlmCodigo.VisibleIndex = 0;
            this.colClasAlmCodigo.Width = 64;
            // 
            // colClasAlmDescripcion
            // 
            this.colClasAlmDescripcion.Caption = "Descripción";
            this.colClasAlmDescripcion.FieldName = "ClasAlmDescripcion";
            this.colClasAlmDescripcion.Name = "colClasAlmDescripcion";
            this.colClasAlmDescripcion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colClasAlmDescripcion.Visible = true;
            this.colClasAlmDescripcion.VisibleIndex = 1;
            this.colClasAlmDescripcion.Width = 515;
            // 
            // colClasAlmTipoMin
            // 
            this.colClasAlmTipoMin.FieldName = "ClasAlmTipoMin";
            this.colClasAlmTipoMin.Name = "colClasAlmTipoMin";
            // 
            // colClasAlmStockMin
            // 
            this.colClasAlmStockMin.FieldName = "ClasAlmStockMin";
            this.colClasAlmStockMin.Name = "colClasAlmStockMin";
            // 
            // colClasAlmStockMax
            // 
            this.colClasAlmStockMax.FieldName = "ClasAlmStockMax";
            this.colClasAlmStockMax.Name = "colClasAlmStockMax";
            // 
            // colClasAlmTipoMax
            // 
            this.colClasAlmTipoMax.FieldName = "ClasAlmTipoMax";
            this.colClasAlmTipoMax.Name = "colClasAlmTipoMax";
            // 
            // colClasAlmVolumen
            // 
            this.colClasAlmVolumen.Caption = "Volumen Venta (%)";
            this.colClasAlmVolumen.DisplayFormat.FormatString = "n2";
            this.colClasAlmVolumen.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colClasAlmVolumen.FieldName = "ClasAlmVolumen";
            this.colClasAlmVolumen.Name = "colClasAlmVolumen";
            this.colClasAlmVolumen.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colClasAlmVolumen.Visible = true;
            this.colClasAlmVolumen.VisibleIndex = 2;
            this.colClasAlmVolumen.Width = 126;
            // 
            // colClasDiasEntrePedido
            // 
            this.colClasDiasEntrePedido.FieldName = "ClasDiasEntrePedido";
            this.colClasDiasEntrePedido.Name = "colClasDiasEntrePedido";
            // 
            // paneltercero
            // 
            this.paneltercero.Controls.Add(this.checkBox1);
            this.paneltercero.Controls.Add(this.textEdit1);
            this.paneltercero.Controls.Add(this.label11);
            this.paneltercero.Controls.Add(this.label8);
            this.paneltercero.Controls.Add(this.comboBox1);
            this.paneltercero.Controls.Add(this.ultraMaskedEdit2);
            this.paneltercero.Controls.Add(this.label10);
            this.paneltercero.Controls.Add(this.comboBoxTipoMaterial);
            this.paneltercero.Controls.Add(this.ultraMaskedEdit1);
            this.paneltercero.Controls.Add(this.label9);
            this.paneltercero.Controls.Add(this.label7);
            this.paneltercero.Controls.Add(this.label6);
            this.paneltercero.Controls.Add(this.label5);
            this.paneltercero.Controls.Add(this.label3);
            this.paneltercero.Controls.Add(this.txtCantidad);
            this.paneltercero.Controls.Add(this.label1);
            this.paneltercero.Controls.Add(this.nomtarea);
            this.paneltercero.Controls.Add(this.botonModificarNota);
            this.paneltercero.Controls.Add(this.BotonCancelarNota);
            this.paneltercero.Controls.Add(this.botonEliminarNota);
            this.paneltercero.Controls.Add(this.botonNuevaNota);
            this.paneltercero.Controls.Add(this.label2);
            this.paneltercero.Controls.Add(this.edtcod);
            this.paneltercero.Controls.Add(this.botonAceptarNota);
            this.paneltercero.Controls.Add(this.labelmodotarea);
            this.paneltercero.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paneltercero.Location = new System.Drawing.Point(15, 246);
            this.paneltercero.Name = "paneltercero";
            this.paneltercero.Size = new System.Drawing.Size(723, 213);
            this.paneltercero.TabIndex = 1;
            this.paneltercero.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(575, 58);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(85, 17);
            this.checkBox1.TabIndex = 222;
            this.checkBox1.Text = "Inmovilizado";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textEdit1
            // 
            this.textEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.textEdit1.InputMask = "nnnn";
            this.textEdit1.Location = new System.Drawing.Point(349, 85);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Nullable = false;
            this.textEdit1.NullText = "0";
            this.textEdit1.Size = new System.Drawing.Size(47, 21);
            this.textEdit1.SpinIncrement = 0D;
            this.textEdit1.TabIndex = 202;
            this.textEdit1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(341, 119);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(355, 13);
            this.label11.TabIndex = 221;
            this.label11.Text = "(*) Los Cálculos de la Fórmula se Realizarán en Valor Absoluto";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(142, 182);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 220;
            this.label8.Text = "Media Mensual";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "+",
            "-",
            "*",
            "/"});
            this.comboBox1.Location = new System.Drawing.Point(239, 179);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(34, 21);
            this.comboBox1.TabIndex = 205;
            this.comboBox1.TabStop = false;
            // 
            // ultraMaskedEdit2
            // 
            this.ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.ultraMaskedEdit2.InputMask = "{double:3.2}";
            this.ultraMaskedEdit2.Location = new System.Drawing.Point(279, 179);
            this.ultraMaskedEdit2.Name = "ultraMaskedEdit2";
            this.ultraMaskedEdit2.Nullable = false;
            this.ultraMaskedEdit2.NullText = "0";
            this.ultraMaskedEdit2.Size = new System.Drawing.Size(47, 21);
            this.ultraMaskedEdit2.SpinIncrement = 0D;
            this.ultraMaskedEdit2.TabIndex = 206;
            this.ultraMaskedEdit2.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(41, 182);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(102, 13);
            this.label10.TabIndex = 216;
            this.label10.Text = "Stock Máximo  =";
            // 
            // comboBoxTipoMaterial
            // 
            this.comboBoxTipoMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoMaterial.FormattingEnabled = true;
            this.comboBoxTipoMaterial.Items.AddRange(new object[] {
            "+",
            "-",
            "*",
            "/"});
            this.comboBoxTipoMaterial.Location = new System.Drawing.Point(239, 149);
            this.comboBoxTipoMaterial.Name = "comboBoxTipoMaterial";
            this.comboBoxTipoMaterial.Size = new System.Drawing.Size(34, 21);
            this.comboBoxTipoMaterial.TabIndex = 203;
            this.comboBoxTipoMaterial.TabStop = false;
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(279, 149);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Nullable = false;
            this.ultraMaskedEdit1.NullText = "0";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(47, 21);
            this.ultraMaskedEdit1.SpinIncrement = 0D;
            this.ultraMaskedEdit1.TabIndex = 204;
            this.ultraMaskedEdit1.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(142, 152);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 13);
            this.label9.TabIndex = 213;
            this.label9.Text = "Media Mensual";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(41, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 13);
            this.label7.TabIndex = 210;
            this.label7.Text = "Stock Mínimo  =";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(9, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(195, 13);
            this.label6.TabIndex = 209;
            this.label6.Text = "Fórmula para el cálculo del Stock:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(188, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(155, 13);
            this.label5.TabIndex = 207;
            this.label5.Text = "Número de Dias entre Pedidos:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 206;
            this.label3.Text = "Volumen de Ventas:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.txtCantidad.InputMask = "{double:3.2} %";
            this.txtCantidad.Location = new System.Drawing.Point(117, 85);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.Nullable = false;
            this.txtCantidad.NullText = "0";
            this.txtCantidad.Size = new System.Drawing.Size(65, 21);
            this.txtCantidad.SpinIncrement = 0D;
            this.txtCantidad.TabIndex = 201;
            this.txtCantidad.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.txtCantidad.Text = "€";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(117, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 203;
            this.label1.Text = "Descripción:";
            // 
            // nomtarea
            // 
            this.nomtarea.Location = new System.Drawing.Point(186, 55);
            this.nomtarea.Name = "nomtarea";
            this.nomtarea.Size = new System.Drawing.Size(382, 21);
            this.nomtarea.TabIndex = 200;
            this.nomtarea.Tag = "";
            // 
            // botonModificarNota
            // 
            this.botonModificarNota.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.botonModificarNota.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.botonModificarNota.Location = new System.Drawing.Point(119, 13);
            this.botonModificarNota.Name = "botonModificarNota";
            this.botonModificarNota.Size = new System.Drawing.Size(103, 25);
            this.botonModificarNota.TabIndex = 195;
            this.botonModificarNota.Text = "F11 Modificar";
            this.botonModificarNota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.botonModificarNota.UseVisualStyleBackColor = true;
            this.botonModificarNota.Click += new System.EventHandler(this.botonModificarNota_Click);
            // 
            // BotonCancelarNota
            // 
            this.BotonCancelarNota.Image = global::galriVik.Resource22.process_stop;
            this.BotonCancelarNota.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BotonCancelarNota.Location = new System.Drawing.Point(466, 13);
            this.BotonCancelarNota.Name = "BotonCancelarNota";
            this.BotonCancelarNota.Size = new System.Drawing.Size(102, 25);
            this.BotonCancelarNota.TabIndex = 208;
            this.BotonCancelarNota.Text = "ESC Cancelar";
            this.BotonCancelarNota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BotonCancelarNota.UseVisualStyleBackColor = true;
            this.BotonCancelarNota.Click += new System.EventHandler(this.BotonCancelarNota_Click);
            // 
            // botonEliminarNota
            // 
            this.botonEliminarNota.Image = global::galriVik.Resource22.botonEliminarNota;
            this.botonEliminarNota.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.botonEliminarNota.Location = new System.Drawing.Point(228, 13);
            this.botonEliminarNota.Name = "botonEliminarNota";
            this.botonEliminarNota.Size = new System.Drawing.Size(103, 25);
            this.botonEliminarNota.TabIndex = 196;
            this.botonEliminarNota.Text = "F3 Eliminar";
            this.botonEliminarNota.UseVisualStyleBackColor = true;
            this.botonEliminarNota.Click += new System.EventHandler(this.botonEliminarNota_Click);
            // 
            // botonNuevaNota
            // 
            this.botonNuevaNota.Image = global::galriVik.Resource22.botonNuevaNota;
            this.botonNuevaNota.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.botonNuevaNota.Location = new System.Drawing.Point(8, 13);
            this.botonNuevaNota.Name = "botonNuevaNota";
            this.botonNuevaNota.Size = new System.Drawing.Size(103, 25);
            this.botonNuevaNota.TabIndex = 194;
            this.botonNuevaNota.Text = "F10 Nueva";
            this.botonNuevaNota.UseVisualStyleBackColor = true;
            this.botonNuevaNota.Click += new System.EventHandler(this.botonNuevaNota_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 192;
            this.label2.Text = "Codigo:";
            // 
            // edtcod
            // 
            this.edtcod.Location = new System.Drawing.Point(57, 55);
            this.edtcod.MaxLength = 5;
            this.edtcod.Name = "edtcod";
            this.edtcod.Size = new System.Drawing.Size(54, 21);
            this.edtcod.TabIndex = 199;
            this.edtcod.Tag = "";
            this.edtcod.Validating += new System.ComponentModel.CancelEventHandler(this.edtcod_Validating);
            // 
            // botonAceptarNota
            // 
            this.botonAceptarNota.Image = global::galriVik.Resource22.media_floppy;
            this.botonAceptarNota.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.botonAceptarNota.Location = new System.Drawing.Point(335, 13);
            this.botonAceptarNota.Name = "botonAceptarNota";
            this.botonAceptarNota.Size = new System.Drawing.Size(125, 25);
            this.botonAceptarNota.TabIndex = 207;
            this.botonAceptarNota.Text = "F12 Guardar";
            this.botonAceptarNota.UseVisualStyleBackColor = true;
            this.botonAceptarNota.Click += new System.EventHandler(this.botonAceptarNota_Click);
            // 
            // labelmodotarea
            // 
            this.labelmodotarea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelmodotarea.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelmodotarea.ForeColor = System.Drawing.Color.Blue;
            this.labelmodotarea.Location = new System.Drawing.Point(574, 18);
            this.labelmodotarea.Name = "labelmodotarea";
            this.labelmodotarea.Size = new System.Drawing.Size(165, 14);
            this.labelmodotarea.TabIndex = 199;
            this.labelmodotarea.Text = "Edición Clasificación";
            this.labelmodotarea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmClasificacionAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 620);
            this.Name = "FrmClasificacionAlmacen";
            this.Text = "Configuración Clasificacion Almacén";
            this.Titulo = "Configuración Clasificacion Almacén";
            this.Load += new System.EventHandler(this.ClasificacionALmacen_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmClasificacionAlmacen_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panelcliente.ResumeLayout(false);
            this.panelcliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.paneltercero.ResumeLayout(false);
            this.paneltercero.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
