/*
 * Maintains machinery master records: a read-only grid and an edit panel both bind to one
 * BindingSource over ErpObrMaestroMaquinariaCollection1, so selecting a grid row fills the panel.
 * On load the numeric editors are formatted, all records are loaded and the panel is locked. New
 * and Modify unlock the panel, disable the grid and swap the toolbar to Accept and Cancel. Accept
 * checks the required fields and that the code is unique, then saves the whole collection. Cancel
 * discards pending edits and reloads from the store, and Delete marks the current record and saves
 * at once.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using BusinessObjects;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinToolbars;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler.Drawing;

#endregion
namespace galriVik.Obras
{
    /// <summary>
    /// gradientPanel1, pannel3, lblTitulo and Titulo are used in InitializeComponent but not
    /// declared here, so they come from FormBase.
    /// </summary>
    public class FrmMaquinaria : ControlFormulario.FormBase
	{
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        /// <summary>
        /// Every standard navigation item is set to null in InitializeComponent, so this strip only
        /// hosts the form's own action buttons.
        /// </summary>
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnentrada;
        private ToolStripButton btnmodifica;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btneliminar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        /// <summary>
        /// btnacepta and btncancela start hidden; Habilita_Botonera_Aceptar_Cancelar always shows
        /// these two or the other four, never both sets.
        /// </summary>
        private ToolStripButton btnacepta;
        private ToolStripButton btncancela;
        private DevExpress.XtraEditors.TextEdit editnombre;
        /// <summary>
        /// Bound to Codigo with a digits-only regex mask and at most 8 characters, which lets
        /// btnacepta_Click use int.Parse on its trimmed text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit edituds;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// editTotalUds and editTotalImp have no data binding; only bindingSource1_CurrentChanged
        /// and btnentrada_Click write their text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit editTotalUds;
        private DevExpress.XtraEditors.TextEdit editTotalImp;
        private DevExpress.XtraEditors.TextEdit editOrdCoste;
        private DevExpress.XtraEditors.TextEdit editOrdPrecio;
        private DevExpress.XtraEditors.TextEdit editExtra2Importe;
        private DevExpress.XtraEditors.TextEdit editExtra2Uds;
        private DevExpress.XtraEditors.TextEdit editExtra2Coste;
        private DevExpress.XtraEditors.TextEdit editExtra2Precio;
        private DevExpress.XtraEditors.TextEdit editExtra1Importe;
        private DevExpress.XtraEditors.TextEdit editExtra1Uds;
        private DevExpress.XtraEditors.TextEdit editExtra1Coste;
        private DevExpress.XtraEditors.TextEdit editExt1Precio;
        private DevExpress.XtraEditors.TextEdit editOrdImp;
        private DevExpress.XtraEditors.TextEdit editOrdUds;
        /// <summary>
        /// The single list behind the grid and every bound editor; Save on it persists each added,
        /// changed or deleted record.
        /// </summary>
        private ErpObrMaestroMaquinariaCollection erpObrMaestroMaquinariaCollection1;
        /// <summary>
        /// Shared by gridControl1 and all bound edit fields, so its Current record is the one the
        /// panel shows and the one Accept, Delete and Cancel act on.
        /// </summary>
        private BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidad;
        private DevExpress.XtraGrid.Columns.GridColumn colValor0;
        private DevExpress.XtraGrid.Columns.GridColumn colValor1;
        private DevExpress.XtraGrid.Columns.GridColumn colValor2;
        /// <summary>
        /// The TotU, TotV and Costo columns are not visible in the grid, but the same fields are
        /// bound to the editors in the Ordinario, Extra1 and Extra2 boxes.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colTotU0;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU2;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV0;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV2;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto0;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto1;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the controls; data is loaded later by FrmMaquinaria_Load.
        /// </summary>
        public FrmMaquinaria()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        private void producto_precioOfertaConIvaLabel_Click(object sender, EventArgs e)
        {

        }

        private void editOrdImp_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void editOrdUds_EditValueChanged(object sender, EventArgs e)
        {

        }
        //Centralización de decimales a mostrar
        private void MuestraDecimales()
        {
            // Applies the company's decimal count to all fourteen numeric editors; the amount and
            // total-amount editors get 1 as the last argument and the others get 0.
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editOrdPrecio, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editOrdCoste, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editOrdUds, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editOrdImp, TiendaComun.EmpresaData.DECIMALES, 1);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExt1Precio, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra1Coste, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra1Uds, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra1Importe, TiendaComun.EmpresaData.DECIMALES, 1);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra2Precio, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra2Coste, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra2Uds, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editExtra2Importe, TiendaComun.EmpresaData.DECIMALES, 1);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editTotalUds, TiendaComun.EmpresaData.DECIMALES, 0);
            galriVik.Genericas.Funciones_Estandar.FormateoNumericoTextEdit(editTotalImp, TiendaComun.EmpresaData.DECIMALES, 1);

        }

        private void recarga()
        {
            // Reloads every record from the store, which drops any record added or changed but not
            // saved.
            erpObrMaestroMaquinariaCollection1.LoadAll();
            // Sort and filter are cleared before moving to the first record, so the grid shows the
            // reloaded list in its own order.
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();
            // Passing false tells the bound controls to re-read their values without treating the
            // list's schema as changed.
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            // Locks every control in the edit panel, so the form rests in browse mode until New or
            // Modify unlocks it.
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }
        private void btnentrada_Click(object sender, EventArgs e)
        {
            // Grid sort and filter are cleared before the new record is appended and made current
            // with MoveLast.
            gridView1.ClearSorting();
            gridView1.ClearColumnsFilter();
            ErpObrMaestroMaquinaria nuevapartida = erpObrMaestroMaquinariaCollection1.AddNew();
            bindingSource1.MoveLast();


            // With the grid disabled the user cannot pick another row, so Current stays on the new
            // record until Accept or Cancel.
            this.gridControl1.Enabled = false;

            bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);

            // A separate query reads only the row with the highest Codigo. A null Codigo there
            // means no row was loaded and the code starts at "1". Otherwise the value is converted
            // to a 16-bit integer and incremented, e.g. highest code 41 proposes 42.
            ErpObrMaestroMaquinaria codigopartida = new ErpObrMaestroMaquinaria();
            codigopartida.Query.es.Top = 1;
            codigopartida.Query.OrderBy(codigopartida.Query.Codigo.Descending);
            codigopartida.Query.Load();
            if (codigopartida.Codigo == null) this.editcod.Text = "1";
            else
                this.editcod.Text = System.Convert.ToString(System.Convert.ToInt16(codigopartida.Codigo) + 1);
            this.editcod.Focus();
            // The bound editors push these zeros into the new record; the two totals are unbound
            // and only show zero.
            this.editTotalUds.Text = "0";
            this.editTotalImp.Text = "0";
            this.editOrdPrecio.Text = "0";
            this.editOrdCoste.Text = "0";
            this.editOrdImp.Text = "0";
            this.editOrdUds.Text = "0";
            this.editExt1Precio.Text = "0";
            this.editExtra1Coste.Text = "0";
            this.editExtra1Importe.Text = "0";
            this.editExtra1Uds.Text = "0";
            this.editExtra2Coste.Text = "0";
            this.editExtra2Importe.Text = "0";
            this.editExtra2Precio.Text = "0";
            this.editExtra2Uds.Text = "0";
        }


        /// <summary>
        /// True enters edit mode, showing Accept and Cancel and hiding New, Modify, Delete and
        /// Exit; false does the reverse.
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

        private void FrmMaquinaria_Load(object sender, EventArgs e)
        {
            // Formats are applied before recarga loads the data, so the first record is shown with
            // the company's decimal count.
            this.MuestraDecimales();
            this.recarga();
        }

        private void FrmMaquinaria_KeyUp(object sender, KeyEventArgs e)
        {


            // Escape closes the form from any mode, including while a record is being edited.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

            // Down and Return both call mcontrol with 1, and Up calls it with -1; e.Handled stops
            // each key from being processed further.
            if (e.KeyCode == Keys.Down)
            {

                e.Handled = true;
                mcontrol(1);
            }

            if (e.KeyCode == Keys.Up)
            {

                e.Handled = true;
                mcontrol(-1);
            }

            //enter siguiente
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }


        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            // Current is cast directly to ErpObrMaestroMaquinaria, so each list item must be of
            // that type.
            ErpObrMaestroMaquinaria maquinaria = (ErpObrMaestroMaquinaria)this.bindingSource1.Current;
            // Any exception while reading or adding the values, such as a TotU or TotV field with
            // no value, is swallowed and leaves both totals as they were. With DECIMALES 2 and
            // TotU0=2, TotU1=1.5, TotU2=0, editTotalUds shows 3.50 in the culture's number format,
            // and the amounts use the currency format instead.
            try
            {
                this.editTotalUds.Text = string.Format("{0:n" + TiendaComun.EmpresaData.DECIMALES + "}", (maquinaria.TotU0.Value + maquinaria.TotU1.Value + maquinaria.TotU2.Value));
                this.editTotalImp.Text = string.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES + "}", (maquinaria.TotV0.Value + maquinaria.TotV1.Value + maquinaria.TotV2.Value));
            }
            catch
            {


            }
        }

        private void btnmodifica_Click(object sender, System.EventArgs e)
        {
            // DataRowCount counts the rows the grid view shows, so an empty or fully filtered grid
            // blocks editing.
            if (this.gridView1.DataRowCount > 0)
            {
                this.gridControl1.Enabled = false;
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

        }

        private void btneliminar_Click(object sender, System.EventArgs e)
        {
            if (this.gridView1.DataRowCount > 0)
            {
                // Deletion needs a Yes answer; any other answer leaves the record untouched.
                if (MessageBox.Show("¿Desea eliminar la maquinaria?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {

                        ErpObrMaestroMaquinaria maquinaria = (ErpObrMaestroMaquinaria)this.bindingSource1.Current;
                        // Marking alone changes nothing in the store; the following Save on the
                        // whole collection writes the delete along with any other pending changes.
                        maquinaria.MarkAsDeleted();
                        erpObrMaestroMaquinariaCollection1.Save();
                        MessageBox.Show("Se ha eliminado la maquinaria correctamente");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error al eliminar la maquinaria. Nota: " + ex.Message);
                    }

                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }

        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Code, name and unit are checked in that order, and the first blank one is reported
            // and focused without saving.
            if (this.editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                this.editcod.Focus();
            }
            else
            {

                // Read before validating, so the duplicate check can tell an existing record (Id
                // set) from a new one (Id null).
                ErpObrMaestroMaquinaria maquinaria = (ErpObrMaestroMaquinaria)this.bindingSource1.Current;

                if (this.editnombre.Text.Trim() == "")
                {
                    MessageBox.Show("El campo nombre no puede estar vacío.");
                    this.editnombre.Focus();
                }
                else
                {
                    if (this.edituds.Text.Trim() == "")
                    {
                        MessageBox.Show("El campo Unidad de trabajo no puede estar vacío.");
                        this.edituds.Focus();
                    }
                    else
                    {

                        ErpObrMaestroMaquinaria codigomaquinaria = new ErpObrMaestroMaquinaria();

                        // For an existing record its own row is excluded, so keeping its unchanged
                        // code is not reported as a duplicate. A new record is checked against
                        // every row.
                        if (maquinaria.Id != null)
                        {
                            codigomaquinaria.Query.Where(codigomaquinaria.Query.Codigo.Equal(int.Parse(this.editcod.Text)) &
                            codigomaquinaria.Query.Id.NotEqual(maquinaria.Id));
                        }
                        else { codigomaquinaria.Query.Where(codigomaquinaria.Query.Codigo.Equal(int.Parse(this.editcod.Text))); }


                        // Load returns true when at least one row matched, meaning the code is
                        // taken; the record then stays in edit mode for correction.
                        if (codigomaquinaria.Query.Load())
                        {
                            MessageBox.Show("Error: El Código de la maquinaria ya existe.");
                            this.editcod.Focus();
                        }
                        else
                        {

                            // EndEdit commits the editors' pending values into the current record
                            // before Save writes the collection; the panel is then locked and the
                            // grid re-enabled.
                            bindingSource1.EndEdit();
                            erpObrMaestroMaquinariaCollection1.Save();

                            bindingSource1.ResetBindings(false);
                            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                            Habilita_Botonera_Aceptar_Cancelar(false);
                            this.gridControl1.Enabled = true;
                        }

                    }
                }
            }
        }

        private void btncancela_Click(object sender, System.EventArgs e)
        {
            // CancelEdit drops uncommitted edits on the current item, and recarga then reloads
            // everything from the store, discarding an unsaved new record and locking the panel.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);

            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            this.gridControl1.Enabled = true;
            this.recarga();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only a disposing call releases the container's components; base.Dispose runs in both
            // cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label producto_precioOfertaConIvaLabel;
            System.Windows.Forms.Label producto_precioOfertaSinIvaLabel;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label15;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaquinaria));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpObrMaestroMaquinariaCollection1 = new BusinessObjects.ErpObrMaestroMaquinariaCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.editTotalUds = new DevExpress.XtraEditors.TextEdit();
            this.editTotalImp = new DevExpress.XtraEditors.TextEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.editExtra2Importe = new DevExpress.XtraEditors.TextEdit();
            this.editExtra2Uds = new DevExpress.XtraEditors.TextEdit();
            this.editExtra2Coste = new DevExpress.XtraEditors.TextEdit();
            this.editExtra2Precio = new DevExpress.XtraEditors.TextEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.editExtra1Importe = new DevExpress.XtraEditors.TextEdit();
            this.editExtra1Uds = new DevExpress.XtraEditors.TextEdit();
            this.editExtra1Coste = new DevExpress.XtraEditors.TextEdit();
            this.editExt1Precio = new DevExpress.XtraEditors.TextEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.editOrdImp = new DevExpress.XtraEditors.TextEdit();
            this.editOrdUds = new DevExpress.XtraEditors.TextEdit();
            this.editOrdCoste = new DevExpress.XtraEditors.TextEdit();
            this.editOrdPrecio = new DevExpress.XtraEditors.TextEdit();
            this.edituds = new DevExpress.XtraEditors.TextEdit();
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
            label1 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            producto_precioOfertaConIvaLabel = new System.Windows.Forms.Label();
            producto_precioOfertaSinIvaLabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editTotalUds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTotalImp.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Importe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Uds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Coste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Precio.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra1Importe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra1Uds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra1Coste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExt1Precio.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdImp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdUds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdCoste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edituds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(947, 569);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(947, 33);
            this.lblTitulo.Text = "Gestión de Maquinaria";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(947, 569);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(148, 38);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 56;
            label1.Text = "Nombre:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(19, 38);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
            caja_codigoLabel.TabIndex = 54;
            caja_codigoLabel.Text = "Código:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(491, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(98, 13);
            label2.TabIndex = 58;
            label2.Text = "Unidad de Trabajo:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(8, 33);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(40, 13);
            label3.TabIndex = 56;
            label3.Text = "Precio:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(13, 70);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(0, 13);
            label4.TabIndex = 58;
            // 
            // producto_precioOfertaConIvaLabel
            // 
            producto_precioOfertaConIvaLabel.AutoSize = true;
            producto_precioOfertaConIvaLabel.Location = new System.Drawing.Point(23, 59);
            producto_precioOfertaConIvaLabel.Name = "producto_precioOfertaConIvaLabel";
            producto_precioOfertaConIvaLabel.Size = new System.Drawing.Size(96, 13);
            producto_precioOfertaConIvaLabel.TabIndex = 2;
            producto_precioOfertaConIvaLabel.Text = "Importe Unidades:";
            producto_precioOfertaConIvaLabel.Click += new System.EventHandler(this.producto_precioOfertaConIvaLabel_Click);
            // 
            // producto_precioOfertaSinIvaLabel
            // 
            producto_precioOfertaSinIvaLabel.AutoSize = true;
            producto_precioOfertaSinIvaLabel.Location = new System.Drawing.Point(9, 33);
            producto_precioOfertaSinIvaLabel.Name = "producto_precioOfertaSinIvaLabel";
            producto_precioOfertaSinIvaLabel.Size = new System.Drawing.Size(110, 13);
            producto_precioOfertaSinIvaLabel.TabIndex = 0;
            producto_precioOfertaSinIvaLabel.Text = "Unidades trabajadas:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(8, 59);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(37, 13);
            label5.TabIndex = 60;
            label5.Text = "Coste:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(8, 85);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(68, 13);
            label6.TabIndex = 61;
            label6.Text = "Uds.Trabaja:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(8, 111);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(67, 13);
            label7.TabIndex = 63;
            label7.Text = "Importe.Uds:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(8, 111);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(67, 13);
            label8.TabIndex = 71;
            label8.Text = "Importe.Uds:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(8, 85);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(68, 13);
            label9.TabIndex = 69;
            label9.Text = "Uds.Trabaja:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(8, 59);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(37, 13);
            label10.TabIndex = 68;
            label10.Text = "Coste:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(8, 33);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(40, 13);
            label11.TabIndex = 66;
            label11.Text = "Precio:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.ForeColor = System.Drawing.SystemColors.ControlText;
            label12.Location = new System.Drawing.Point(12, 111);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(67, 13);
            label12.TabIndex = 79;
            label12.Text = "Importe.Uds:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label13.ForeColor = System.Drawing.SystemColors.ControlText;
            label13.Location = new System.Drawing.Point(12, 85);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(68, 13);
            label13.TabIndex = 77;
            label13.Text = "Uds.Trabaja:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.SystemColors.ControlText;
            label14.Location = new System.Drawing.Point(12, 59);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(37, 13);
            label14.TabIndex = 76;
            label14.Text = "Coste:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.SystemColors.ControlText;
            label15.Location = new System.Drawing.Point(12, 33);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(40, 13);
            label15.TabIndex = 74;
            label15.Text = "Precio:";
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
            this.gridControl1.Size = new System.Drawing.Size(947, 244);
            this.gridControl1.TabIndex = 42;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpObrMaestroMaquinariaCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpObrMaestroMaquinariaCollection1
            // 
            this.erpObrMaestroMaquinariaCollection1.AllowDelete = true;
            this.erpObrMaestroMaquinariaCollection1.AllowEdit = true;
            this.erpObrMaestroMaquinariaCollection1.AllowNew = true;
            this.erpObrMaestroMaquinariaCollection1.EnableHierarchicalBinding = true;
            this.erpObrMaestroMaquinariaCollection1.Filter = "";
            this.erpObrMaestroMaquinariaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpObrMaestroMaquinariaCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colNombre,
            this.colUnidad,
            this.colValor0,
            this.colValor1,
            this.colValor2,
            this.colTotU0,
            this.colTotU1,
            this.colTotU2,
            this.colTotV0,
            this.colTotV1,
            this.colTotV2,
            this.colCosto0,
            this.colCosto1,
            this.colCosto2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 58;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 150;
            // 
            // colUnidad
            // 
            this.colUnidad.Caption = "Unidad de Trabajo";
            this.colUnidad.FieldName = "Unidad";
            this.colUnidad.Name = "colUnidad";
            this.colUnidad.Visible = true;
            this.colUnidad.VisibleIndex = 2;
            this.colUnidad.Width = 150;
            // 
            // colValor0
            // 
            this.colValor0.Caption = "Precio Ordinario";
            this.colValor0.DisplayFormat.FormatString = "n2";
            this.colValor0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor0.FieldName = "Valor0";
            this.colValor0.Name = "colValor0";
            this.colValor0.Visible = true;
            this.colValor0.VisibleIndex = 3;
            this.colValor0.Width = 100;
            // 
            // colValor1
            // 
            this.colValor1.Caption = "Precio Extra1";
            this.colValor1.DisplayFormat.FormatString = "n2";
            this.colValor1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor1.FieldName = "Valor1";
            this.colValor1.Name = "colValor1";
            this.colValor1.Visible = true;
            this.colValor1.VisibleIndex = 4;
            this.colValor1.Width = 100;
            // 
            // colValor2
            // 
            this.colValor2.Caption = "Precio Extra2";
            this.colValor2.DisplayFormat.FormatString = "n2";
            this.colValor2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor2.FieldName = "Valor2";
            this.colValor2.Name = "colValor2";
            this.colValor2.Visible = true;
            this.colValor2.VisibleIndex = 5;
            this.colValor2.Width = 100;
            // 
            // colTotU0
            // 
            this.colTotU0.FieldName = "TotU0";
            this.colTotU0.Name = "colTotU0";
            this.colTotU0.Width = 54;
            // 
            // colTotU1
            // 
            this.colTotU1.FieldName = "TotU1";
            this.colTotU1.Name = "colTotU1";
            this.colTotU1.Width = 54;
            // 
            // colTotU2
            // 
            this.colTotU2.FieldName = "TotU2";
            this.colTotU2.Name = "colTotU2";
            this.colTotU2.Width = 54;
            // 
            // colTotV0
            // 
            this.colTotV0.FieldName = "TotV0";
            this.colTotV0.Name = "colTotV0";
            this.colTotV0.Width = 54;
            // 
            // colTotV1
            // 
            this.colTotV1.FieldName = "TotV1";
            this.colTotV1.Name = "colTotV1";
            this.colTotV1.Width = 54;
            // 
            // colTotV2
            // 
            this.colTotV2.FieldName = "TotV2";
            this.colTotV2.Name = "colTotV2";
            this.colTotV2.Width = 54;
            // 
            // colCosto0
            // 
            this.colCosto0.FieldName = "Costo0";
            this.colCosto0.Name = "colCosto0";
            this.colCosto0.Width = 54;
            // 
            // colCosto1
            // 
            this.colCosto1.FieldName = "Costo1";
            this.colCosto1.Name = "colCosto1";
            this.colCosto1.Width = 54;
            // 
            // colCosto2
            // 
            this.colCosto2.FieldName = "Costo2";
            this.colCosto2.Name = "colCosto2";
            this.colCosto2.Width = 61;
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
            this.groupBox1.Controls.Add(this.groupControl2);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.edituds);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 295);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(923, 236);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Maquinaria";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.editTotalUds);
            this.groupControl2.Controls.Add(producto_precioOfertaConIvaLabel);
            this.groupControl2.Controls.Add(this.editTotalImp);
            this.groupControl2.Controls.Add(producto_precioOfertaSinIvaLabel);
            this.groupControl2.Location = new System.Drawing.Point(659, 100);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(239, 94);
            this.groupControl2.TabIndex = 64;
            this.groupControl2.Text = "Suma Total";
            // 
            // editTotalUds
            // 
            this.editTotalUds.Location = new System.Drawing.Point(125, 30);
            this.editTotalUds.Name = "editTotalUds";
            this.editTotalUds.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.editTotalUds.Properties.Appearance.Options.UseBackColor = true;
            this.editTotalUds.Properties.DisplayFormat.FormatString = "n4";
            this.editTotalUds.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editTotalUds.Properties.EditFormat.FormatString = "n4";
            this.editTotalUds.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editTotalUds.Properties.Mask.EditMask = "n4";
            this.editTotalUds.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editTotalUds.Properties.ReadOnly = true;
            this.editTotalUds.Size = new System.Drawing.Size(100, 20);
            this.editTotalUds.TabIndex = 1;
            this.editTotalUds.TabStop = false;
            // 
            // editTotalImp
            // 
            this.editTotalImp.Location = new System.Drawing.Point(125, 56);
            this.editTotalImp.Name = "editTotalImp";
            this.editTotalImp.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.editTotalImp.Properties.Appearance.Options.UseBackColor = true;
            this.editTotalImp.Properties.DisplayFormat.FormatString = "c4";
            this.editTotalImp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editTotalImp.Properties.EditFormat.FormatString = "c4";
            this.editTotalImp.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editTotalImp.Properties.Mask.EditMask = "c4";
            this.editTotalImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editTotalImp.Properties.ReadOnly = true;
            this.editTotalImp.Size = new System.Drawing.Size(100, 20);
            this.editTotalImp.TabIndex = 2;
            this.editTotalImp.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.editExtra2Importe);
            this.groupBox4.Controls.Add(label12);
            this.groupBox4.Controls.Add(this.editExtra2Uds);
            this.groupBox4.Controls.Add(label13);
            this.groupBox4.Controls.Add(label14);
            this.groupBox4.Controls.Add(this.editExtra2Coste);
            this.groupBox4.Controls.Add(label15);
            this.groupBox4.Controls.Add(this.editExtra2Precio);
            this.groupBox4.Location = new System.Drawing.Point(433, 70);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(209, 141);
            this.groupBox4.TabIndex = 62;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Extra2";
            // 
            // editExtra2Importe
            // 
            this.editExtra2Importe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TotV2", true));
            this.editExtra2Importe.Location = new System.Drawing.Point(86, 107);
            this.editExtra2Importe.Name = "editExtra2Importe";
            this.editExtra2Importe.Properties.DisplayFormat.FormatString = "c4";
            this.editExtra2Importe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra2Importe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra2Importe.Properties.Mask.EditMask = "c4";
            this.editExtra2Importe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editExtra2Importe.Properties.ReadOnly = true;
            this.editExtra2Importe.Size = new System.Drawing.Size(100, 20);
            this.editExtra2Importe.TabIndex = 4;
            this.editExtra2Importe.TabStop = false;
            // 
            // editExtra2Uds
            // 
            this.editExtra2Uds.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TotU2", true));
            this.editExtra2Uds.Location = new System.Drawing.Point(86, 82);
            this.editExtra2Uds.Name = "editExtra2Uds";
            this.editExtra2Uds.Properties.DisplayFormat.FormatString = "n4";
            this.editExtra2Uds.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra2Uds.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra2Uds.Properties.Mask.EditMask = "n4";
            this.editExtra2Uds.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editExtra2Uds.Properties.ReadOnly = true;
            this.editExtra2Uds.Size = new System.Drawing.Size(100, 20);
            this.editExtra2Uds.TabIndex = 3;
            this.editExtra2Uds.TabStop = false;
            // 
            // editExtra2Coste
            // 
            this.editExtra2Coste.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Costo2", true));
            this.editExtra2Coste.Location = new System.Drawing.Point(86, 56);
            this.editExtra2Coste.Name = "editExtra2Coste";
            this.editExtra2Coste.Properties.DisplayFormat.FormatString = "n2";
            this.editExtra2Coste.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra2Coste.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra2Coste.Properties.Mask.EditMask = "n2";
            this.editExtra2Coste.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editExtra2Coste.Size = new System.Drawing.Size(100, 20);
            this.editExtra2Coste.TabIndex = 2;
            // 
            // editExtra2Precio
            // 
            this.editExtra2Precio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Valor2", true));
            this.editExtra2Precio.Location = new System.Drawing.Point(86, 30);
            this.editExtra2Precio.Name = "editExtra2Precio";
            this.editExtra2Precio.Properties.DisplayFormat.FormatString = "n2";
            this.editExtra2Precio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra2Precio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra2Precio.Properties.Mask.EditMask = "n2";
            this.editExtra2Precio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editExtra2Precio.Size = new System.Drawing.Size(100, 20);
            this.editExtra2Precio.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.editExtra1Importe);
            this.groupBox3.Controls.Add(label8);
            this.groupBox3.Controls.Add(this.editExtra1Uds);
            this.groupBox3.Controls.Add(label9);
            this.groupBox3.Controls.Add(label10);
            this.groupBox3.Controls.Add(this.editExtra1Coste);
            this.groupBox3.Controls.Add(label11);
            this.groupBox3.Controls.Add(this.editExt1Precio);
            this.groupBox3.Location = new System.Drawing.Point(227, 70);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 141);
            this.groupBox3.TabIndex = 61;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Extra1";
            // 
            // editExtra1Importe
            // 
            this.editExtra1Importe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TotV1", true));
            this.editExtra1Importe.Location = new System.Drawing.Point(82, 107);
            this.editExtra1Importe.Name = "editExtra1Importe";
            this.editExtra1Importe.Properties.DisplayFormat.FormatString = "c4";
            this.editExtra1Importe.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra1Importe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra1Importe.Properties.Mask.EditMask = "c4";
            this.editExtra1Importe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editExtra1Importe.Properties.ReadOnly = true;
            this.editExtra1Importe.Size = new System.Drawing.Size(100, 20);
            this.editExtra1Importe.TabIndex = 4;
            this.editExtra1Importe.TabStop = false;
            // 
            // editExtra1Uds
            // 
            this.editExtra1Uds.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TotU1", true));
            this.editExtra1Uds.Location = new System.Drawing.Point(82, 82);
            this.editExtra1Uds.Name = "editExtra1Uds";
            this.editExtra1Uds.Properties.DisplayFormat.FormatString = "n4";
            this.editExtra1Uds.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra1Uds.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra1Uds.Properties.Mask.EditMask = "n4";
            this.editExtra1Uds.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editExtra1Uds.Properties.ReadOnly = true;
            this.editExtra1Uds.Size = new System.Drawing.Size(100, 20);
            this.editExtra1Uds.TabIndex = 3;
            this.editExtra1Uds.TabStop = false;
            // 
            // editExtra1Coste
            // 
            this.editExtra1Coste.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Costo1", true));
            this.editExtra1Coste.Location = new System.Drawing.Point(82, 56);
            this.editExtra1Coste.Name = "editExtra1Coste";
            this.editExtra1Coste.Properties.DisplayFormat.FormatString = "n2";
            this.editExtra1Coste.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra1Coste.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExtra1Coste.Properties.Mask.EditMask = "n2";
            this.editExtra1Coste.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editExtra1Coste.Size = new System.Drawing.Size(100, 20);
            this.editExtra1Coste.TabIndex = 2;
            // 
            // editExt1Precio
            // 
            this.editExt1Precio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Valor1", true));
            this.editExt1Precio.Location = new System.Drawing.Point(82, 30);
            this.editExt1Precio.Name = "editExt1Precio";
            this.editExt1Precio.Properties.DisplayFormat.FormatString = "n2";
            this.editExt1Precio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExt1Precio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editExt1Precio.Properties.Mask.EditMask = "n2";
            this.editExt1Precio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editExt1Precio.Size = new System.Drawing.Size(100, 20);
            this.editExt1Precio.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.editOrdImp);
            this.groupBox2.Controls.Add(label7);
            this.groupBox2.Controls.Add(this.editOrdUds);
            this.groupBox2.Controls.Add(label6);
            this.groupBox2.Controls.Add(label5);
            this.groupBox2.Controls.Add(this.editOrdCoste);
            this.groupBox2.Controls.Add(label4);
            this.groupBox2.Controls.Add(label3);
            this.groupBox2.Controls.Add(this.editOrdPrecio);
            this.groupBox2.Location = new System.Drawing.Point(22, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(199, 141);
            this.groupBox2.TabIndex = 60;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ordinario";
            // 
            // editOrdImp
            // 
            this.editOrdImp.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TotV0", true));
            this.editOrdImp.Location = new System.Drawing.Point(83, 107);
            this.editOrdImp.Name = "editOrdImp";
            this.editOrdImp.Properties.DisplayFormat.FormatString = "c4";
            this.editOrdImp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdImp.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdImp.Properties.Mask.EditMask = "c4";
            this.editOrdImp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editOrdImp.Properties.ReadOnly = true;
            this.editOrdImp.Size = new System.Drawing.Size(100, 20);
            this.editOrdImp.TabIndex = 4;
            this.editOrdImp.TabStop = false;
            this.editOrdImp.EditValueChanged += new System.EventHandler(this.editOrdImp_EditValueChanged);
            // 
            // editOrdUds
            // 
            this.editOrdUds.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TotU0", true));
            this.editOrdUds.Location = new System.Drawing.Point(83, 82);
            this.editOrdUds.Name = "editOrdUds";
            this.editOrdUds.Properties.DisplayFormat.FormatString = "n4";
            this.editOrdUds.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdUds.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdUds.Properties.Mask.EditMask = "n4";
            this.editOrdUds.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editOrdUds.Properties.ReadOnly = true;
            this.editOrdUds.Size = new System.Drawing.Size(100, 20);
            this.editOrdUds.TabIndex = 3;
            this.editOrdUds.TabStop = false;
            this.editOrdUds.EditValueChanged += new System.EventHandler(this.editOrdUds_EditValueChanged);
            // 
            // editOrdCoste
            // 
            this.editOrdCoste.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Costo0", true));
            this.editOrdCoste.Location = new System.Drawing.Point(83, 56);
            this.editOrdCoste.Name = "editOrdCoste";
            this.editOrdCoste.Properties.DisplayFormat.FormatString = "n2";
            this.editOrdCoste.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdCoste.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdCoste.Properties.Mask.EditMask = "n2";
            this.editOrdCoste.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editOrdCoste.Size = new System.Drawing.Size(100, 20);
            this.editOrdCoste.TabIndex = 2;
            // 
            // editOrdPrecio
            // 
            this.editOrdPrecio.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Valor0", true));
            this.editOrdPrecio.Location = new System.Drawing.Point(83, 30);
            this.editOrdPrecio.Name = "editOrdPrecio";
            this.editOrdPrecio.Properties.DisplayFormat.FormatString = "n2";
            this.editOrdPrecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdPrecio.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editOrdPrecio.Properties.Mask.EditMask = "n2";
            this.editOrdPrecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editOrdPrecio.Size = new System.Drawing.Size(100, 20);
            this.editOrdPrecio.TabIndex = 1;
            // 
            // edituds
            // 
            this.edituds.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Unidad", true));
            this.edituds.Location = new System.Drawing.Point(595, 35);
            this.edituds.Name = "edituds";
            this.edituds.Properties.MaxLength = 50;
            this.edituds.Size = new System.Drawing.Size(216, 20);
            this.edituds.TabIndex = 59;
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Nombre", true));
            this.editnombre.Location = new System.Drawing.Point(201, 35);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(284, 20);
            this.editnombre.TabIndex = 57;
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Codigo", true));
            this.editcod.Location = new System.Drawing.Point(68, 35);
            this.editcod.Name = "editcod";
            this.editcod.Properties.Mask.EditMask = "[0-9]+";
            this.editcod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcod.Properties.MaxLength = 8;
            this.editcod.Size = new System.Drawing.Size(74, 20);
            this.editcod.TabIndex = 55;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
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
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 540);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(947, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 46;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = global::galriVik.Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = global::galriVik.Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(111, 26);
            this.btnmodifica.Text = "Modificar Datos";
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
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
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
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // FrmMaquinaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 569);
            this.Name = "FrmMaquinaria";
            this.Text = "Gestión de Maquinaria";
            this.Titulo = "Gestión de Maquinaria";
            this.Load += new System.EventHandler(this.FrmMaquinaria_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmMaquinaria_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editTotalUds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editTotalImp.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Importe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Uds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Coste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra2Precio.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra1Importe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra1Uds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExtra1Coste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editExt1Precio.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdImp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdUds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdCoste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editOrdPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edituds.Properties)).EndInit();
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
