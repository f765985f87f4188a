/*
 * Shows the distributor ("Terceros") records in a read-only DevExpress grid bound to
 * erpDistribuidoresCollection1, with a toolbar at the bottom for adding, editing, deleting,
 * exporting, printing and opening related forms. Every data change goes through recarga, which
 * reloads the collection and refreshes the view; it runs on load, after the add and edit dialogs
 * close, after a delete attempt, and on the refresh button or key. The row-based actions check
 * SelectedRowsCount, then take the focused row's DistribuidorId and pass it to the form they open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace galriVik.Distribuidores
{
	/// <summary>
	/// InitializeComponent sets gradientPanel1, pannel3, lblTitulo and Titulo, none of which are
	/// declared here, so they come from ControlFormulario.FormBase.
	/// </summary>
	public class frmListadoDistribuidores : ControlFormulario.FormBase
	{
		private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton bExcel;
		private System.Windows.Forms.ToolStripButton bEditar;
		private System.Windows.Forms.ToolStripButton bImprimirRejilla;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bSelector;
		private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton bSalir;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
		private System.Windows.Forms.ToolStripButton btnrefrescar;
		/// <summary>
		/// This collection is the grid's DataSource; recarga refills it in place, so the grid shows
		/// the new rows without being rebound.
		/// </summary>
		private BusinessObjects.ErpDistribuidoresCollection erpDistribuidoresCollection1;
		private System.Windows.Forms.ToolStripButton btnclientes;
		private System.Windows.Forms.ToolStripButton btnelimina;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorId;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorResnombre;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorResapellido1;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorResapellido2;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorIdentificacionFiscal;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorTipoCalle;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorCalle;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorLocalidad;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorProv;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorPais;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorCodPostal;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorOLocalidad;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorTelefono;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorMovil;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorObservaciones;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorRazon;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorNombreComercial;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorWeb;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorComisionVenta;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorTipoComisionVenta;
		private DevExpress.XtraGrid.Columns.GridColumn colDistribuidorCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn coltipo;
		private DevExpress.XtraGrid.Columns.GridColumn coldesactivado;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colcodmatriz;
		private DevExpress.XtraGrid.Columns.GridColumn colnomatriz;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoter;
		/// <summary>
		/// Container for designer components such as the binding navigator; it is disposed in
		/// Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmListadoDistribuidores()
		{
			InitializeComponent();
		}

		private void frmListadoDistribuidores_Load(object sender, EventArgs e)
		{
            recarga();
		}

		private void bImprimirRejilla_Click(object sender, EventArgs e)
		{
			// When TiendaComun.KeyData.Programa_registrado is false, only a message is shown and
			// no print preview opens.
			if (!TiendaComun.KeyData.Programa_registrado)
			{
				System.Windows.Forms.MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
			}
			else
			gridControl1.ShowPrintPreview();
		}

		private void bExcel_Click(object sender, EventArgs e)
		{
            
			// The meaning of the false, empty-string and true arguments is defined by
			// FuncionesComponentes.ExportaExcel.
			FuncionesComponentes.ExportaExcel(gridControl1, false,"",true);
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
		{
			// The parameterless constructor is the add path. ShowDialog blocks until the dialog
			// closes, so recarga afterwards picks up whatever it saved. Dispose is needed because
			// a form shown with ShowDialog is not disposed on close.
			frmDatosDistribuidores fDis = new frmDatosDistribuidores();
			fDis.ShowDialog();
			fDis.Dispose();
            recarga();
		}


        /// <summary>
        /// Single refresh path: CustomCargarDistribuidores reloads the rows, then RefreshData makes
        /// the view re-read its data source.
        /// </summary>
        private void recarga()
        {
            erpDistribuidoresCollection1.CustomCargarDistribuidores();
            gridView1.RefreshData();
        }

        private void bEditar_Click(object sender, EventArgs e)
        {
            // The count check only guards against an empty selection. The row acted on is the
            // focused one, cast to ErpDistribuidores because the grid is bound to that collection.
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpDistribuidores fila = (BusinessObjects.ErpDistribuidores)gridView1.GetFocusedRow();

                // The focused row's DistribuidorId is passed here, whereas the add handler uses
                // the parameterless constructor.
                frmDatosDistribuidores fDis = new frmDatosDistribuidores(fila.DistribuidorId.Value);
                fDis.ShowDialog();
                fDis.Dispose();
                recarga();
            }
            else
                System.Windows.Forms.MessageBox.Show("No hay seleccionado ningún Tercero");
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpDistribuidores fila = (BusinessObjects.ErpDistribuidores)gridView1.GetFocusedRow();

                frmComisionesDis fComisiones = new frmComisionesDis(fila.DistribuidorId.Value);
                // The commissions form is opened non-modally under this form's MDI parent, so both
                // stay usable and no reload follows.
                fComisiones.MdiParent = this.MdiParent;
                fComisiones.Show();
            }
            else
                System.Windows.Forms.MessageBox.Show("No hay seleccionado ningún representante");
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            
        }

        private void btnrefrescar_Click(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// The toolbar refresh button is wired to this handler, and the refresh key calls it too.
		/// </summary>
		private void btnrefrescar_Click_1(object sender, EventArgs e)
		{
			recarga();
		}

        private void frmListadoDependientes_KeyUp(object sender, KeyEventArgs e)
        {
            // The refresh key comes from TiendaComun.KeyData.trefrescar rather than a fixed key.
            // Handled = true stops further processing of the key, and Escape closes the form the
            // same way bSalir does.
            if (e.KeyCode == TiendaComun.KeyData.trefrescar)
            {
                e.Handled = true;
                btnrefrescar_Click_1(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void bSelector_Click(object sender, EventArgs e)
        {

        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click reuses the edit path, including its selection check and the reload
            // afterwards.
            bEditar_Click(sender, new EventArgs());
        }

        private void btnclientes_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.ErpDistribuidores fila = (BusinessObjects.ErpDistribuidores)gridView1.GetFocusedRow();

                // The clients form is shown modeless with no MDI parent, and this list is not
                // reloaded afterwards.
                FrmDistribuidoresClientes fcli = new FrmDistribuidoresClientes(fila.DistribuidorId.Value);
                fcli.Show();
            }
            else
                System.Windows.Forms.MessageBox.Show("No hay seleccionado ningún representante");
        }

        private void btnelimina_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {

                if (System.Windows.Forms.MessageBox.Show("¿ Deseas Eliminar el Tercero Seleccionado ?","",MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BusinessObjects.ErpDistribuidores fila = (BusinessObjects.ErpDistribuidores)gridView1.GetFocusedRow();
                    // A fresh record is loaded by primary key and that copy is deleted, not the
                    // grid's row object. GetValueOrDefault turns a null id into 0.
                    BusinessObjects.ErpDistribuidores fila2 = new BusinessObjects.ErpDistribuidores();
                    fila2.LoadByPrimaryKey(fila.DistribuidorId.GetValueOrDefault());
                    // If Save throws, the exception text is shown, and recarga still runs so the
                    // grid matches what the store now holds.
                    try
                    {
                        fila2.MarkAsDeleted();
                        fila2.Save();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error, compruebe las relaciones del tercero: " + ex.Message);
                    }
                    
                    recarga();
                }
            }
            else
                System.Windows.Forms.MessageBox.Show("No hay seleccionado ningún Tercero");
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose(true); the base form
			// then releases its own resources.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// The toolbar is docked at the bottom and the grid fills the rest. The grid is read-only,
        /// has an auto-filter row, and uses five expression conditions to colour rows by
        /// PeticionEstado values 0 to 4. Only columns with Visible = true are shown, in
        /// VisibleIndex order starting with DistribuidorCodigo at 0; hidden ones such as
        /// DistribuidorId stay in the view. The Columnas dropdown and toolStripSeparator4 are
        /// created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoDistribuidores));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bEditar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnelimina = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.btnrefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnclientes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpDistribuidoresCollection1 = new BusinessObjects.ErpDistribuidoresCollection();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDistribuidorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorResnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipoter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorResapellido1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorResapellido2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorTipoCalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorCalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorCodPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorOLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorRazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorNombreComercial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorComisionVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorTipoComisionVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistribuidorCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldesactivado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodmatriz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomatriz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 470);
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
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Listado de Terceros";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 470);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator3,
            this.bEditar,
            this.toolStripSeparator2,
            this.btnelimina,
            this.bExcel,
            this.bImprimirRejilla,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1,
            this.btnrefrescar,
            this.toolStripButton1,
            this.btnclientes,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 441);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 28;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = global::galriVik.Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bEditar
            // 
            this.bEditar.Image = global::galriVik.Resource22.bbuscar;
            this.bEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEditar.Name = "bEditar";
            this.bEditar.RightToLeftAutoMirrorImage = true;
            this.bEditar.Size = new System.Drawing.Size(78, 26);
            this.bEditar.Text = "F4 Editar";
            this.bEditar.Click += new System.EventHandler(this.bEditar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btnelimina
            // 
            this.btnelimina.Image = global::galriVik.Resource22.edit_cut;
            this.btnelimina.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnelimina.Name = "btnelimina";
            this.btnelimina.RightToLeftAutoMirrorImage = true;
            this.btnelimina.Size = new System.Drawing.Size(76, 26);
            this.btnelimina.Text = "Eliminar";
            this.btnelimina.ToolTipText = "Eliminar";
            this.btnelimina.Click += new System.EventHandler(this.btnelimina_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(97, 26);
            this.bExcel.Text = "F7 Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = global::galriVik.Resource22.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(113, 26);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(96, 26);
            this.toolStripDropDownButton1.Text = "Columnas";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            this.bSelector.Click += new System.EventHandler(this.bSelector_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // btnrefrescar
            // 
            this.btnrefrescar.Image = global::galriVik.Resource22.view_refresh;
            this.btnrefrescar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrefrescar.Name = "btnrefrescar";
            this.btnrefrescar.Size = new System.Drawing.Size(90, 26);
            this.btnrefrescar.Text = "F5 Refrescar";
            this.btnrefrescar.Click += new System.EventHandler(this.btnrefrescar_Click_1);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource32.accessories_calculator;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(163, 26);
            this.toolStripButton1.Text = "Datos Liquidación Tercero";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnclientes
            // 
            this.btnclientes.Image = global::galriVik.Resource22.edit_find;
            this.btnclientes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnclientes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnclientes.Name = "btnclientes";
            this.btnclientes.Size = new System.Drawing.Size(94, 26);
            this.btnclientes.Text = "Ver Clientes";
            this.btnclientes.Click += new System.EventHandler(this.btnclientes_Click);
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
            // erpDistribuidoresCollection1
            // 
            this.erpDistribuidoresCollection1.AllowDelete = true;
            this.erpDistribuidoresCollection1.AllowEdit = true;
            this.erpDistribuidoresCollection1.AllowNew = true;
            this.erpDistribuidoresCollection1.EnableHierarchicalBinding = true;
            this.erpDistribuidoresCollection1.Filter = "";
            this.erpDistribuidoresCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDistribuidoresCollection1.Sort = "";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.erpDistribuidoresCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.gridControl1.Size = new System.Drawing.Size(1008, 408);
            this.gridControl1.TabIndex = 75;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDistribuidorId,
            this.colDistribuidorResnombre,
            this.coltipoter,
            this.colDistribuidorResapellido1,
            this.colDistribuidorResapellido2,
            this.colDistribuidorIdentificacionFiscal,
            this.colDistribuidorTipoCalle,
            this.colDistribuidorCalle,
            this.colDistribuidorLocalidad,
            this.colDistribuidorProv,
            this.colDistribuidorPais,
            this.colDistribuidorCodPostal,
            this.colDistribuidorOLocalidad,
            this.colDistribuidorTelefono,
            this.colDistribuidorMovil,
            this.colDistribuidorEmail,
            this.colDistribuidorObservaciones,
            this.colDistribuidorRazon,
            this.colDistribuidorNombreComercial,
            this.colDistribuidorWeb,
            this.colDistribuidorComisionVenta,
            this.colDistribuidorTipoComisionVenta,
            this.colDistribuidorCodigo,
            this.coltipo,
            this.coldesactivado,
            this.colcodmatriz,
            this.colnomatriz});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "PeticionEstado == 0";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "PeticionEstado == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "PeticionEstado == 2";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "PeticionEstado == 3";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "PeticionEstado == 4";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colDistribuidorId
            // 
            this.colDistribuidorId.FieldName = "DistribuidorId";
            this.colDistribuidorId.Name = "colDistribuidorId";
            this.colDistribuidorId.Width = 77;
            // 
            // colDistribuidorResnombre
            // 
            this.colDistribuidorResnombre.Caption = "Responsable Nombre";
            this.colDistribuidorResnombre.FieldName = "DistribuidorResnombre";
            this.colDistribuidorResnombre.Name = "colDistribuidorResnombre";
            this.colDistribuidorResnombre.Visible = true;
            this.colDistribuidorResnombre.VisibleIndex = 3;
            this.colDistribuidorResnombre.Width = 142;
            // 
            // coltipoter
            // 
            this.coltipoter.Caption = "Tipo";
            this.coltipoter.FieldName = "Tipoter";
            this.coltipoter.Name = "coltipoter";
            this.coltipoter.Visible = true;
            this.coltipoter.VisibleIndex = 4;
            this.coltipoter.Width = 120;
            // 
            // colDistribuidorResapellido1
            // 
            this.colDistribuidorResapellido1.Caption = "Responsable 1º Apellido";
            this.colDistribuidorResapellido1.FieldName = "DistribuidorResapellido1";
            this.colDistribuidorResapellido1.Name = "colDistribuidorResapellido1";
            this.colDistribuidorResapellido1.Width = 32;
            // 
            // colDistribuidorResapellido2
            // 
            this.colDistribuidorResapellido2.Caption = "Responsable 2º Apellido";
            this.colDistribuidorResapellido2.FieldName = "DistribuidorResapellido2";
            this.colDistribuidorResapellido2.Name = "colDistribuidorResapellido2";
            this.colDistribuidorResapellido2.Width = 32;
            // 
            // colDistribuidorIdentificacionFiscal
            // 
            this.colDistribuidorIdentificacionFiscal.Caption = "Identificacion Fiscal";
            this.colDistribuidorIdentificacionFiscal.FieldName = "DistribuidorIdentificacionFiscal";
            this.colDistribuidorIdentificacionFiscal.Name = "colDistribuidorIdentificacionFiscal";
            this.colDistribuidorIdentificacionFiscal.Visible = true;
            this.colDistribuidorIdentificacionFiscal.VisibleIndex = 5;
            this.colDistribuidorIdentificacionFiscal.Width = 111;
            // 
            // colDistribuidorTipoCalle
            // 
            this.colDistribuidorTipoCalle.Caption = "Tipo Calle";
            this.colDistribuidorTipoCalle.FieldName = "DistribuidorTipoCalle";
            this.colDistribuidorTipoCalle.Name = "colDistribuidorTipoCalle";
            this.colDistribuidorTipoCalle.Width = 32;
            // 
            // colDistribuidorCalle
            // 
            this.colDistribuidorCalle.Caption = "Dirección";
            this.colDistribuidorCalle.FieldName = "DistribuidorCalle";
            this.colDistribuidorCalle.Name = "colDistribuidorCalle";
            this.colDistribuidorCalle.Width = 32;
            // 
            // colDistribuidorLocalidad
            // 
            this.colDistribuidorLocalidad.Caption = "Id Localidad";
            this.colDistribuidorLocalidad.FieldName = "DistribuidorLocalidad";
            this.colDistribuidorLocalidad.Name = "colDistribuidorLocalidad";
            this.colDistribuidorLocalidad.Width = 32;
            // 
            // colDistribuidorProv
            // 
            this.colDistribuidorProv.Caption = "Id Provincia";
            this.colDistribuidorProv.FieldName = "DistribuidorProv";
            this.colDistribuidorProv.Name = "colDistribuidorProv";
            this.colDistribuidorProv.Width = 32;
            // 
            // colDistribuidorPais
            // 
            this.colDistribuidorPais.Caption = "Id Pais";
            this.colDistribuidorPais.FieldName = "DistribuidorPais";
            this.colDistribuidorPais.Name = "colDistribuidorPais";
            this.colDistribuidorPais.Width = 32;
            // 
            // colDistribuidorCodPostal
            // 
            this.colDistribuidorCodPostal.Caption = "Cod. Postal";
            this.colDistribuidorCodPostal.FieldName = "DistribuidorCodPostal";
            this.colDistribuidorCodPostal.Name = "colDistribuidorCodPostal";
            this.colDistribuidorCodPostal.Width = 32;
            // 
            // colDistribuidorOLocalidad
            // 
            this.colDistribuidorOLocalidad.Caption = "Otra Localidad";
            this.colDistribuidorOLocalidad.FieldName = "DistribuidorOLocalidad";
            this.colDistribuidorOLocalidad.Name = "colDistribuidorOLocalidad";
            this.colDistribuidorOLocalidad.Width = 32;
            // 
            // colDistribuidorTelefono
            // 
            this.colDistribuidorTelefono.Caption = "Teléfono";
            this.colDistribuidorTelefono.FieldName = "DistribuidorTelefono";
            this.colDistribuidorTelefono.Name = "colDistribuidorTelefono";
            this.colDistribuidorTelefono.Visible = true;
            this.colDistribuidorTelefono.VisibleIndex = 6;
            this.colDistribuidorTelefono.Width = 88;
            // 
            // colDistribuidorMovil
            // 
            this.colDistribuidorMovil.Caption = "Movil";
            this.colDistribuidorMovil.FieldName = "DistribuidorMovil";
            this.colDistribuidorMovil.Name = "colDistribuidorMovil";
            this.colDistribuidorMovil.Visible = true;
            this.colDistribuidorMovil.VisibleIndex = 7;
            this.colDistribuidorMovil.Width = 56;
            // 
            // colDistribuidorEmail
            // 
            this.colDistribuidorEmail.Caption = "Email";
            this.colDistribuidorEmail.FieldName = "DistribuidorEmail";
            this.colDistribuidorEmail.Name = "colDistribuidorEmail";
            this.colDistribuidorEmail.Width = 32;
            // 
            // colDistribuidorObservaciones
            // 
            this.colDistribuidorObservaciones.Caption = "Observaciones";
            this.colDistribuidorObservaciones.FieldName = "DistribuidorObservaciones";
            this.colDistribuidorObservaciones.Name = "colDistribuidorObservaciones";
            this.colDistribuidorObservaciones.Width = 32;
            // 
            // colDistribuidorRazon
            // 
            this.colDistribuidorRazon.Caption = "Razón Social";
            this.colDistribuidorRazon.FieldName = "DistribuidorRazon";
            this.colDistribuidorRazon.Name = "colDistribuidorRazon";
            this.colDistribuidorRazon.Visible = true;
            this.colDistribuidorRazon.VisibleIndex = 1;
            this.colDistribuidorRazon.Width = 164;
            // 
            // colDistribuidorNombreComercial
            // 
            this.colDistribuidorNombreComercial.Caption = "Nombre Comercial";
            this.colDistribuidorNombreComercial.FieldName = "DistribuidorNombreComercial";
            this.colDistribuidorNombreComercial.Name = "colDistribuidorNombreComercial";
            this.colDistribuidorNombreComercial.Visible = true;
            this.colDistribuidorNombreComercial.VisibleIndex = 2;
            this.colDistribuidorNombreComercial.Width = 187;
            // 
            // colDistribuidorWeb
            // 
            this.colDistribuidorWeb.Caption = "Web";
            this.colDistribuidorWeb.FieldName = "DistribuidorWeb";
            this.colDistribuidorWeb.Name = "colDistribuidorWeb";
            this.colDistribuidorWeb.Width = 32;
            // 
            // colDistribuidorComisionVenta
            // 
            this.colDistribuidorComisionVenta.Caption = "% Comisión";
            this.colDistribuidorComisionVenta.FieldName = "DistribuidorComisionVenta";
            this.colDistribuidorComisionVenta.Name = "colDistribuidorComisionVenta";
            this.colDistribuidorComisionVenta.Visible = true;
            this.colDistribuidorComisionVenta.VisibleIndex = 9;
            this.colDistribuidorComisionVenta.Width = 92;
            // 
            // colDistribuidorTipoComisionVenta
            // 
            this.colDistribuidorTipoComisionVenta.Caption = "Tipo. Comisión";
            this.colDistribuidorTipoComisionVenta.FieldName = "DistribuidorTipoComisionVenta";
            this.colDistribuidorTipoComisionVenta.Name = "colDistribuidorTipoComisionVenta";
            this.colDistribuidorTipoComisionVenta.Visible = true;
            this.colDistribuidorTipoComisionVenta.VisibleIndex = 8;
            this.colDistribuidorTipoComisionVenta.Width = 84;
            // 
            // colDistribuidorCodigo
            // 
            this.colDistribuidorCodigo.Caption = "Código";
            this.colDistribuidorCodigo.FieldName = "DistribuidorCodigo";
            this.colDistribuidorCodigo.Name = "colDistribuidorCodigo";
            this.colDistribuidorCodigo.Visible = true;
            this.colDistribuidorCodigo.VisibleIndex = 0;
            this.colDistribuidorCodigo.Width = 63;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Cod. Tipo";
            this.coltipo.FieldName = "DistribuidorTipo";
            this.coltipo.Name = "coltipo";
            // 
            // coldesactivado
            // 
            this.coldesactivado.Caption = "Desactivado";
            this.coldesactivado.FieldName = "DistribuidorDesactivado";
            this.coldesactivado.Name = "coldesactivado";
            this.coldesactivado.Visible = true;
            this.coldesactivado.VisibleIndex = 10;
            // 
            // colcodmatriz
            // 
            this.colcodmatriz.Caption = "Cod. Matriz";
            this.colcodmatriz.FieldName = "IdPadre";
            this.colcodmatriz.Name = "colcodmatriz";
            this.colcodmatriz.Visible = true;
            this.colcodmatriz.VisibleIndex = 11;
            this.colcodmatriz.Width = 66;
            // 
            // colnomatriz
            // 
            this.colnomatriz.Caption = "N. Matriz";
            this.colnomatriz.FieldName = "NombrePadre";
            this.colnomatriz.Name = "colnomatriz";
            this.colnomatriz.Visible = true;
            this.colnomatriz.VisibleIndex = 12;
            this.colnomatriz.Width = 152;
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
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // frmListadoDistribuidores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 470);
            this.Name = "frmListadoDistribuidores";
            this.Text = "Listado de Terceros";
            this.Titulo = "Listado de Terceros";
            this.Load += new System.EventHandler(this.frmListadoDistribuidores_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoDependientes_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
