/*
 * Shows the revision history of one serviced item, identified by the key passed to the
 * constructor. On load, the form reads that item's ErpServicios record, turns its manufacturer,
 * model, agent and efficacy keys into descriptions through lookup objects, and fills read-only
 * header boxes. Then recarga fills the grid's collection with the expiry rows for the same key.
 * The toolbar can refresh the grid, open a revision dialog for the focused row, or close the form,
 * and Escape also closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using ControlFormulario;
using BusinessObjects;


namespace galriVik.Servicios
{
	public class FrmHistorialRevision : ControlFormulario.FormBase
	{
		
		/// <summary>
		/// Key of the ErpServicios record, set once in the constructor. It loads the header fields
		/// and, converted to a string, selects the expiry rows.
		/// </summary>
		int contrato;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
	
		private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
		private System.Windows.Forms.ToolStripButton bRefrescar;
		private System.Windows.Forms.ToolStripButton btnRevision;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton btnimp;
		private System.Windows.Forms.ToolStripSeparator separador2;
		private System.Windows.Forms.ToolStripButton bSalir;
		private DevExpress.XtraEditors.TextEdit editNumSerie;
		private DevExpress.XtraEditors.TextEdit editServicio;
		private DevExpress.XtraEditors.TextEdit editDesFabricante;
		private DevExpress.XtraEditors.TextEdit editCapacidad;
		private System.Windows.Forms.MaskedTextBox editFfabrica;
		/// <summary>
		/// Data source of GridVencimientos. recarga and btnRevision_Click refill this same
		/// instance, so the grid binding never has to be replaced.
		/// </summary>
		private BusinessObjects.ErpVencimientosServiciosCollection erpVencimientosServiciosCollection1;
		private DevExpress.XtraGrid.GridControl GridVencimientos;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colId;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
		private DevExpress.XtraGrid.Columns.GridColumn colResuelto;
		private DevExpress.XtraGrid.Columns.GridColumn colServicioCltFk;
		private DevExpress.XtraGrid.Columns.GridColumn colPeriodoInicial;
		private DevExpress.XtraGrid.Columns.GridColumn colPeriodoFinal;
		private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
		private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
		private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
		private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
		private DevExpress.XtraGrid.Columns.GridColumn colEstadofk;
		private DevExpress.XtraGrid.Columns.GridColumn colEstado;
		private DevExpress.XtraGrid.Columns.GridColumn colCliente;
		private DevExpress.XtraGrid.Columns.GridColumn colTotal;
		private DevExpress.XtraGrid.Columns.GridColumn colServicio;
		private DevExpress.XtraGrid.Columns.GridColumn ColSerNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colCltNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colobra;
		private DevExpress.XtraGrid.Columns.GridColumn colApartado;
		private DevExpress.XtraGrid.Columns.GridColumn colActividad;
		private DevExpress.XtraGrid.Columns.GridColumn colPfac;
		private DevExpress.XtraGrid.Columns.GridColumn coltipo;
		private DevExpress.XtraGrid.Columns.GridColumn colvenser;
		private DevExpress.XtraGrid.Columns.GridColumn colrv;
		private DevExpress.XtraGrid.Columns.GridColumn colRc;
		private DevExpress.XtraGrid.Columns.GridColumn colrt;
		private DevExpress.XtraGrid.Columns.GridColumn colnuevo;
		private DevExpress.XtraGrid.Columns.GridColumn colbueno;
		private DevExpress.XtraGrid.Columns.GridColumn coloper;
		private DevExpress.XtraGrid.Columns.GridColumn colrep;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.TextEdit editcontrato;
		private DevExpress.XtraEditors.TextEdit editeficacia;
		private DevExpress.XtraEditors.TextEdit editAgente;
		private DevExpress.XtraGrid.Columns.GridColumn colFechacertificado;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmHistorialRevision(int _contrato )
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			// Stored before Load runs, which is when the field is first read.
			this.contrato = _contrato;
		}
		/// <summary>
		/// Reloads the expiry rows for the stored key and resets the view: sorting and column
		/// filters, including the auto-filter row, are cleared and focus goes to the first row.
		/// </summary>
		private void recarga()
		{
			// QueryReset is called before each load here and in btnRevision_Click, so keep the two
			// calls together when changing either one.
			this.erpVencimientosServiciosCollection1.QueryReset();
	         this.erpVencimientosServiciosCollection1.CustomCargarVencimientosExtintores(Convert.ToString(this.contrato));
			this.gridView1.ClearSorting();
			this.gridView1.ClearColumnsFilter();
			// Makes the grid re-read the collection after it has been refilled in place.
			this.GridVencimientos.RefreshDataSource();
			this.gridView1.MoveFirst();
		}
		private void FrmHistorialRevision_Load(object sender, System.EventArgs e)
		{

			ErpServicios erpservicios = new ErpServicios();
			// Later lines read nullable fields from this record.
			erpservicios.LoadByPrimaryKey(this.contrato);

			this.editcontrato.Text = Convert.ToString(this.contrato);

			// Each lookup runs only when its key has a value. Otherwise the box keeps the empty
			// text it got at design time.
			if (erpservicios.FabricanteFk.HasValue)
			{

				ErpAux2 erpaux2= new ErpAux2();
				erpaux2.LoadByPrimaryKey(erpservicios.FabricanteFk.Value);
				editDesFabricante.Text = erpaux2.Descripcion;
			}

			if (erpservicios.FechaFabricacion.HasValue)
			{
				// The short date string of the current culture is written into a box masked as
				// 00/00/0000.
				editFfabrica.Text=erpservicios.FechaFabricacion.Value.ToShortDateString();
			}

			editNumSerie.Text = erpservicios.NumSerie;
			editCapacidad.Text = Convert.ToString(erpservicios.Capacidad.Value);
			ErpMaestroServicios erpmaestroservicio =new ErpMaestroServicios();
			{
				erpmaestroservicio.LoadByPrimaryKey(erpservicios.ServicioFk.Value);
				editServicio.Text = erpmaestroservicio.Descripcion;
			}

			if (erpservicios.Agente.HasValue)
			{
				ErpAux1 erpaux1= new ErpAux1();
				erpaux1.LoadByPrimaryKey(erpservicios.Agente.Value);
				editAgente.Text = erpaux1.Descripcion;
			}

			if (erpservicios.Eficacia.HasValue)
			{
				ErpAux3 erpaux3= new ErpAux3();
				erpaux3.LoadByPrimaryKey(erpservicios.Eficacia.Value);
				editeficacia.Text = erpaux3.Descripcion;
			}
			// The grid is filled after all the header fields have been set.
			this.recarga();
	
		}
		private void bRefrescar_Click(object sender, System.EventArgs e)
		{
			this.recarga();
		}
		private void bSalir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void FrmHistorialRevision_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Marking the key as handled stops further processing before the form closes.
			if(e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				this.Close();
			}
		}

		private void btnRevision_Click(object sender, System.EventArgs e)
		{

			// Both counts are checked because the auto-filter row can hide every row while the
			// collection still holds items. In that case there is no focused data row to read an
			// Id from.
			if (this.erpVencimientosServiciosCollection1.Count >0 && this.gridView1.DataRowCount > 0)
			{
				// The Id comes from the display text of the focused row, so a cell showing 125
				// opens the dialog for record 125.
				FrmRevisionElemento ficha = new FrmRevisionElemento(int.Parse(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle,this.colId)));
				ficha.ShowDialog();
				// ShowDialog returns only after the dialog closes. A form shown modally is not
				// disposed when it closes, so it is disposed here.
				ficha.Dispose();
				// Reloads without clearing sorting and filters or moving focus, unlike recarga, so
				// the user's view settings stay as they were after the revision.
				this.erpVencimientosServiciosCollection1.QueryReset();
				this.erpVencimientosServiciosCollection1.CustomCargarVencimientosExtintores(Convert.ToString(this.contrato));
				this.GridVencimientos.RefreshDataSource();
			}
			else
				MessageBox.Show("Imposible Realizar la Operación.");

		}

		#region " Código generado por el Diseñador de Windows Forms "
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on explicit disposal, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label label24, label9, label23, label25, label29, label3, label4, label2;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHistorialRevision));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.editcontrato = new DevExpress.XtraEditors.TextEdit();
			label2 = new System.Windows.Forms.Label();
			this.editeficacia = new DevExpress.XtraEditors.TextEdit();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			this.editAgente = new DevExpress.XtraEditors.TextEdit();
			this.editFfabrica = new System.Windows.Forms.MaskedTextBox();
			label29 = new System.Windows.Forms.Label();
			this.editCapacidad = new DevExpress.XtraEditors.TextEdit();
			label25 = new System.Windows.Forms.Label();
			label23 = new System.Windows.Forms.Label();
			this.editDesFabricante = new DevExpress.XtraEditors.TextEdit();
			label9 = new System.Windows.Forms.Label();
			this.editServicio = new DevExpress.XtraEditors.TextEdit();
			label24 = new System.Windows.Forms.Label();
			this.editNumSerie = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.btnRevision = new System.Windows.Forms.ToolStripButton();
			this.bRefrescar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnimp = new System.Windows.Forms.ToolStripButton();
			this.separador2 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.erpVencimientosServiciosCollection1 = new BusinessObjects.ErpVencimientosServiciosCollection();
			this.GridVencimientos = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colResuelto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colServicioCltFk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeriodoInicial = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeriodoFinal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEstadofk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colServicio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColSerNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCltNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colobra = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colApartado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActividad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPfac = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colvenser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrv = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnuevo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbueno = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coloper = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colrep = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechacertificado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.editcontrato.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editeficacia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editAgente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editCapacidad.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editDesFabricante.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editServicio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
			this.eRP_ServiciosBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.GridVencimientos);
			this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
			this.gradientPanel1.Controls.Add(this.label1);
			this.gradientPanel1.Controls.Add(this.groupBox2);
			this.gradientPanel1.Size = new System.Drawing.Size(791, 575);
			this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.GridVencimientos, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(87)), ((System.Byte)(169)), ((System.Byte)(191)));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(58)), ((System.Byte)(158)), ((System.Byte)(184)));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(791, 33);
			this.lblTitulo.Text = "Historial de Revisiones";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(791, 575);
			// 
			// label24
			// 
			label24.AutoSize = true;
			label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label24.ForeColor = System.Drawing.SystemColors.ControlText;
			label24.Location = new System.Drawing.Point(19, 32);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(74, 13);
			label24.TabIndex = 84;
			label24.Text = "Número Serie:";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label9.ForeColor = System.Drawing.SystemColors.ControlText;
			label9.Location = new System.Drawing.Point(229, 32);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(45, 13);
			label9.TabIndex = 111;
			label9.Text = "Modelo:";
			// 
			// label23
			// 
			label23.AutoSize = true;
			label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label23.ForeColor = System.Drawing.SystemColors.ControlText;
			label23.Location = new System.Drawing.Point(33, 58);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(60, 13);
			label23.TabIndex = 113;
			label23.Text = "Fabricante:";
			// 
			// label25
			// 
			label25.AutoSize = true;
			label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label25.ForeColor = System.Drawing.SystemColors.ControlText;
			label25.Location = new System.Drawing.Point(532, 32);
			label25.Name = "label25";
			label25.Size = new System.Drawing.Size(89, 13);
			label25.TabIndex = 115;
			label25.Text = "Capacidad ( Kg ):";
			// 
			// label29
			// 
			label29.AutoSize = true;
			label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label29.ForeColor = System.Drawing.SystemColors.ControlText;
			label29.Location = new System.Drawing.Point(333, 59);
			label29.Name = "label29";
			label29.Size = new System.Drawing.Size(54, 13);
			label29.TabIndex = 117;
			label29.Text = "F.Fabrica:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label3.ForeColor = System.Drawing.SystemColors.ControlText;
			label3.Location = new System.Drawing.Point(470, 59);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(44, 13);
			label3.TabIndex = 120;
			label3.Text = "Agente:";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label4.ForeColor = System.Drawing.SystemColors.ControlText;
			label4.Location = new System.Drawing.Point(45, 84);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(48, 13);
			label4.TabIndex = 121;
			label4.Text = "Eficacia:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label2.ForeColor = System.Drawing.SystemColors.ControlText;
			label2.Location = new System.Drawing.Point(339, 84);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(50, 13);
			label2.TabIndex = 123;
			label2.Text = "Contrato:";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.editcontrato);
			this.groupBox2.Controls.Add(label2);
			this.groupBox2.Controls.Add(this.editeficacia);
			this.groupBox2.Controls.Add(label4);
			this.groupBox2.Controls.Add(label3);
			this.groupBox2.Controls.Add(this.editAgente);
			this.groupBox2.Controls.Add(this.editFfabrica);
			this.groupBox2.Controls.Add(label29);
			this.groupBox2.Controls.Add(this.editCapacidad);
			this.groupBox2.Controls.Add(label25);
			this.groupBox2.Controls.Add(label23);
			this.groupBox2.Controls.Add(this.editDesFabricante);
			this.groupBox2.Controls.Add(label9);
			this.groupBox2.Controls.Add(this.editServicio);
			this.groupBox2.Controls.Add(label24);
			this.groupBox2.Controls.Add(this.editNumSerie);
			this.groupBox2.Location = new System.Drawing.Point(12, 58);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(767, 119);
			this.groupBox2.TabIndex = 119;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Datos Extintor";
			// 
			// editcontrato
			// 
			this.editcontrato.Location = new System.Drawing.Point(393, 81);
			this.editcontrato.Name = "editcontrato";
			this.editcontrato.Properties.MaxLength = 250;
			this.editcontrato.Properties.ReadOnly = true;
			this.editcontrato.Size = new System.Drawing.Size(133, 20);
			this.editcontrato.TabIndex = 124;
			this.editcontrato.TabStop = false;
			// 
			// editeficacia
			// 
			this.editeficacia.Location = new System.Drawing.Point(99, 81);
			this.editeficacia.Name = "editeficacia";
			this.editeficacia.Properties.MaxLength = 250;
			this.editeficacia.Properties.ReadOnly = true;
			this.editeficacia.Size = new System.Drawing.Size(228, 20);
			this.editeficacia.TabIndex = 122;
			this.editeficacia.TabStop = false;
			// 
			// editAgente
			// 
			this.editAgente.Location = new System.Drawing.Point(520, 55);
			this.editAgente.Name = "editAgente";
			this.editAgente.Properties.MaxLength = 250;
			this.editAgente.Properties.ReadOnly = true;
			this.editAgente.Size = new System.Drawing.Size(203, 20);
			this.editAgente.TabIndex = 118;
			this.editAgente.TabStop = false;
			// 
			// editFfabrica
			// 
			this.editFfabrica.Location = new System.Drawing.Point(393, 54);
			this.editFfabrica.Mask = "00/00/0000";
			this.editFfabrica.Name = "editFfabrica";
			this.editFfabrica.ReadOnly = true;
			this.editFfabrica.Size = new System.Drawing.Size(71, 21);
			this.editFfabrica.TabIndex = 116;
			this.editFfabrica.TabStop = false;
			// 
			// editCapacidad
			// 
			this.editCapacidad.Location = new System.Drawing.Point(627, 29);
			this.editCapacidad.Name = "editCapacidad";
			this.editCapacidad.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
			this.editCapacidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.editCapacidad.Properties.ReadOnly = true;
			this.editCapacidad.Size = new System.Drawing.Size(96, 20);
			this.editCapacidad.TabIndex = 114;
			this.editCapacidad.TabStop = false;
			// 
			// editDesFabricante
			// 
			this.editDesFabricante.Location = new System.Drawing.Point(99, 55);
			this.editDesFabricante.Name = "editDesFabricante";
			this.editDesFabricante.Properties.MaxLength = 250;
			this.editDesFabricante.Properties.ReadOnly = true;
			this.editDesFabricante.Size = new System.Drawing.Size(228, 20);
			this.editDesFabricante.TabIndex = 112;
			this.editDesFabricante.TabStop = false;
			// 
			// editServicio
			// 
			this.editServicio.Location = new System.Drawing.Point(280, 29);
			this.editServicio.Name = "editServicio";
			this.editServicio.Properties.MaxLength = 250;
			this.editServicio.Properties.ReadOnly = true;
			this.editServicio.Size = new System.Drawing.Size(246, 20);
			this.editServicio.TabIndex = 110;
			this.editServicio.TabStop = false;
			// 
			// editNumSerie
			// 
			this.editNumSerie.Location = new System.Drawing.Point(99, 29);
			this.editNumSerie.Name = "editNumSerie";
			this.editNumSerie.Properties.MaxLength = 50;
			this.editNumSerie.Properties.ReadOnly = true;
			this.editNumSerie.Size = new System.Drawing.Size(124, 20);
			this.editNumSerie.TabIndex = 83;
			this.editNumSerie.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 189);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(118, 13);
			this.label1.TabIndex = 120;
			this.label1.Text = "Historial de Revisiones:";
			// 
			// eRP_ServiciosBindingNavigator
			// 
			this.eRP_ServiciosBindingNavigator.AddNewItem = null;
			this.eRP_ServiciosBindingNavigator.CountItem = null;
			this.eRP_ServiciosBindingNavigator.DeleteItem = null;
			this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
			this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRevision,
            this.bRefrescar,
            this.toolStripSeparator3,
            this.toolStripSeparator4,
            this.btnimp,
            this.separador2,
            this.bSalir});
			this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 536);
			this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
			this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
			this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
			this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
			this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
			this.eRP_ServiciosBindingNavigator.PositionItem = null;
			this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(791, 39);
			this.eRP_ServiciosBindingNavigator.TabIndex = 121;
			this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
			// 
			// btnRevision
			// 
			this.btnRevision.Image = Resource32.edit_paste;
			this.btnRevision.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRevision.Name = "btnRevision";
			this.btnRevision.Size = new System.Drawing.Size(77, 36);
			this.btnRevision.Text = "Revisión";
			this.btnRevision.Click += new System.EventHandler(this.btnRevision_Click);
			// 
			// bRefrescar
			// 
			this.bRefrescar.Image = Resource22.view_refresh;
			this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bRefrescar.Name = "bRefrescar";
			this.bRefrescar.RightToLeftAutoMirrorImage = true;
			this.bRefrescar.Size = new System.Drawing.Size(106, 36);
			this.bRefrescar.Text = "F5 Refrescar";
			this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
			// 
			// btnimp
			// 
			this.btnimp.Image = Resource22.document_print;
			this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnimp.Name = "btnimp";
			this.btnimp.Size = new System.Drawing.Size(82, 36);
			this.btnimp.Text = " Imprimir";
			// 
			// separador2
			// 
			this.separador2.Name = "separador2";
			this.separador2.Size = new System.Drawing.Size(6, 39);
			this.separador2.Visible = false;
			// 
			// bSalir
			// 
			this.bSalir.Image = Resource22.bSalir;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 36);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// erpVencimientosServiciosCollection1
			// 
			this.erpVencimientosServiciosCollection1.AllowDelete = true;
			this.erpVencimientosServiciosCollection1.AllowEdit = true;
			this.erpVencimientosServiciosCollection1.AllowNew = true;
			this.erpVencimientosServiciosCollection1.EnableHierarchicalBinding = true;
			this.erpVencimientosServiciosCollection1.Filter = "";
			this.erpVencimientosServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpVencimientosServiciosCollection1.Sort = "";
			// 
			// GridVencimientos
			// 
			this.GridVencimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.GridVencimientos.DataSource = this.erpVencimientosServiciosCollection1;
			this.GridVencimientos.Location = new System.Drawing.Point(24, 216);
			this.GridVencimientos.MainView = this.gridView1;
			this.GridVencimientos.Name = "GridVencimientos";
			this.GridVencimientos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
			this.GridVencimientos.Size = new System.Drawing.Size(743, 307);
			this.GridVencimientos.TabIndex = 122;
			this.GridVencimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFechaVencimiento,
            this.colResuelto,
            this.colServicioCltFk,
            this.colPeriodoInicial,
            this.colPeriodoFinal,
            this.colPrecio,
            this.colAlbaran,
            this.colCantidad,
            this.colDescuento,
            this.colEstadofk,
            this.colEstado,
            this.colCliente,
            this.colTotal,
            this.colServicio,
            this.ColSerNombre,
            this.colCltNombre,
            this.colobra,
            this.colApartado,
            this.colActividad,
            this.colPfac,
            this.coltipo,
            this.colvenser,
            this.colrv,
            this.colRc,
            this.colrt,
            this.colnuevo,
            this.colbueno,
            this.coloper,
            this.colrep,
            this.colFechacertificado});
			this.gridView1.GridControl = this.GridVencimientos;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowRowSizing = true;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colId
			// 
			this.colId.Caption = "Codigo";
			this.colId.FieldName = "Id";
			this.colId.Name = "colId";
			this.colId.Visible = true;
			this.colId.VisibleIndex = 0;
			// 
			// colFechaVencimiento
			// 
			this.colFechaVencimiento.Caption = "Vto.Cuota";
			this.colFechaVencimiento.FieldName = "FechaVencimiento";
			this.colFechaVencimiento.Name = "colFechaVencimiento";
			this.colFechaVencimiento.Visible = true;
			this.colFechaVencimiento.VisibleIndex = 1;
			this.colFechaVencimiento.Width = 80;
			// 
			// colResuelto
			// 
			this.colResuelto.Caption = "Resuelto";
			this.colResuelto.FieldName = "Resuelto";
			this.colResuelto.Name = "colResuelto";
			this.colResuelto.Visible = true;
			this.colResuelto.VisibleIndex = 7;
			this.colResuelto.Width = 50;
			// 
			// colServicioCltFk
			// 
			this.colServicioCltFk.Caption = "Contrato";
			this.colServicioCltFk.FieldName = "ServicioCltFk";
			this.colServicioCltFk.Name = "colServicioCltFk";
			this.colServicioCltFk.Width = 80;
			// 
			// colPeriodoInicial
			// 
			this.colPeriodoInicial.FieldName = "PeriodoInicial";
			this.colPeriodoInicial.Name = "colPeriodoInicial";
			// 
			// colPeriodoFinal
			// 
			this.colPeriodoFinal.Caption = "Fecha Prueba";
			this.colPeriodoFinal.FieldName = "PeriodoFinal";
			this.colPeriodoFinal.Name = "colPeriodoFinal";
			this.colPeriodoFinal.Visible = true;
			this.colPeriodoFinal.VisibleIndex = 6;
			// 
			// colPrecio
			// 
			this.colPrecio.FieldName = "Precio";
			this.colPrecio.Name = "colPrecio";
			this.colPrecio.Width = 80;
			// 
			// colAlbaran
			// 
			this.colAlbaran.Caption = "Albaran";
			this.colAlbaran.FieldName = "Albaran";
			this.colAlbaran.Name = "colAlbaran";
			this.colAlbaran.Width = 80;
			// 
			// colCantidad
			// 
			this.colCantidad.Caption = "Cantidad";
			this.colCantidad.FieldName = "Cantidad";
			this.colCantidad.Name = "colCantidad";
			this.colCantidad.Width = 80;
			// 
			// colDescuento
			// 
			this.colDescuento.Caption = "Descuento";
			this.colDescuento.FieldName = "Descuento";
			this.colDescuento.Name = "colDescuento";
			this.colDescuento.Width = 80;
			// 
			// colEstadofk
			// 
			this.colEstadofk.FieldName = "Estadofk";
			this.colEstadofk.Name = "colEstadofk";
			// 
			// colEstado
			// 
			this.colEstado.Caption = "Estado";
			this.colEstado.FieldName = "Estado";
			this.colEstado.Name = "colEstado";
			// 
			// colCliente
			// 
			this.colCliente.Caption = "Cliente";
			this.colCliente.FieldName = "Cliente";
			this.colCliente.Name = "colCliente";
			this.colCliente.Visible = true;
			this.colCliente.VisibleIndex = 2;
			this.colCliente.Width = 80;
			// 
			// colTotal
			// 
			this.colTotal.Caption = "Total";
			this.colTotal.FieldName = "Total";
			this.colTotal.Name = "colTotal";
			this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.colTotal.Width = 80;
			// 
			// colServicio
			// 
			this.colServicio.Caption = "Servicio";
			this.colServicio.FieldName = "Servicio";
			this.colServicio.Name = "colServicio";
			this.colServicio.Width = 80;
			// 
			// ColSerNombre
			// 
			this.ColSerNombre.Caption = "Ser.Descripcion";
			this.ColSerNombre.FieldName = "Serviciodes";
			this.ColSerNombre.Name = "ColSerNombre";
			this.ColSerNombre.Width = 150;
			// 
			// colCltNombre
			// 
			this.colCltNombre.Caption = "Clt.Nombre";
			this.colCltNombre.FieldName = "Cltnombre";
			this.colCltNombre.Name = "colCltNombre";
			this.colCltNombre.Visible = true;
			this.colCltNombre.VisibleIndex = 3;
			this.colCltNombre.Width = 150;
			// 
			// colobra
			// 
			this.colobra.Caption = "Obra";
			this.colobra.FieldName = "Obra";
			this.colobra.Name = "colobra";
			this.colobra.Visible = true;
			this.colobra.VisibleIndex = 4;
			this.colobra.Width = 120;
			// 
			// colApartado
			// 
			this.colApartado.Caption = "Apartado";
			this.colApartado.FieldName = "Apartado";
			this.colApartado.Name = "colApartado";
			this.colApartado.Visible = true;
			this.colApartado.VisibleIndex = 5;
			this.colApartado.Width = 100;
			// 
			// colActividad
			// 
			this.colActividad.Caption = "Actividad";
			this.colActividad.FieldName = "colActividad";
			this.colActividad.Name = "colActividad";
			this.colActividad.UnboundType = DevExpress.Data.UnboundColumnType.String;
			// 
			// colPfac
			// 
			this.colPfac.Caption = "P.Facturacion";
			this.colPfac.FieldName = "Pfac";
			this.colPfac.Name = "colPfac";
			// 
			// coltipo
			// 
			this.coltipo.Caption = "Tipo";
			this.coltipo.FieldName = "Tipo";
			this.coltipo.Name = "coltipo";
			// 
			// colvenser
			// 
			this.colvenser.Caption = "Vto.Contrato";
			this.colvenser.FieldName = "Venser";
			this.colvenser.Name = "colvenser";
			// 
			// colrv
			// 
			this.colrv.Caption = "RV";
			this.colrv.FieldName = "Revision";
			this.colrv.Name = "colrv";
			this.colrv.Visible = true;
			this.colrv.VisibleIndex = 9;
			this.colrv.Width = 50;
			// 
			// colRc
			// 
			this.colRc.Caption = "RC";
			this.colRc.FieldName = "Recarga";
			this.colRc.Name = "colRc";
			this.colRc.Visible = true;
			this.colRc.VisibleIndex = 10;
			this.colRc.Width = 50;
			// 
			// colrt
			// 
			this.colrt.Caption = "RT";
			this.colrt.FieldName = "Retimbrado";
			this.colrt.Name = "colrt";
			this.colrt.Visible = true;
			this.colrt.VisibleIndex = 11;
			this.colrt.Width = 50;
			// 
			// colnuevo
			// 
			this.colnuevo.Caption = "NV";
			this.colnuevo.FieldName = "Nuevo";
			this.colnuevo.Name = "colnuevo";
			this.colnuevo.Visible = true;
			this.colnuevo.VisibleIndex = 12;
			this.colnuevo.Width = 50;
			// 
			// colbueno
			// 
			this.colbueno.FieldName = "Bueno";
			this.colbueno.Name = "colbueno";
			this.colbueno.Visible = true;
			this.colbueno.VisibleIndex = 13;
			this.colbueno.Width = 50;
			// 
			// coloper
			// 
			this.coloper.FieldName = "Operario";
			this.coloper.Name = "coloper";
			this.coloper.Visible = true;
			this.coloper.VisibleIndex = 14;
			this.coloper.Width = 100;
			// 
			// colrep
			// 
			this.colrep.FieldName = "Reparacion";
			this.colrep.Name = "colrep";
			this.colrep.Visible = true;
			this.colrep.VisibleIndex = 15;
			this.colrep.Width = 100;
			// 
			// colFechacertificado
			// 
			this.colFechacertificado.Caption = "Fecha Certificado";
			this.colFechacertificado.FieldName = "FechaCertificado";
			this.colFechacertificado.Name = "colFechacertificado";
			this.colFechacertificado.Visible = true;
			this.colFechacertificado.VisibleIndex = 8;
			this.colFechacertificado.Width = 100;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// FrmHistorialRevision
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(791, 575);
			this.Name = "FrmHistorialRevision";
			this.Text = "Historial de Revisiones";
			this.Titulo = "Historial de Revisiones";
			this.Load += new System.EventHandler(this.FrmHistorialRevision_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmHistorialRevision_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.editcontrato.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editeficacia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editAgente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editCapacidad.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editDesFabricante.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editServicio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
			this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
			this.eRP_ServiciosBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
