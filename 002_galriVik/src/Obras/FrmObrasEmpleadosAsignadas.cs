/*
 * Dialog for viewing and changing which employees are assigned to one obra, whose id is given to
 * the constructor and used to filter every query. An employee code typed into edtmanoobraemp, or
 * picked with its button, is turned into id_emp and a name when the field validates. The add
 * button then either sets the obra on the employee's master record or adds an ErpEmpleadosObras
 * row. Clicking the "Quitar" image removes the assignment; when the removed obra was the one on
 * the master record, another ErpEmpleadosObras row is moved onto it. After each change, recarga
 * reloads the view collection that the grid shows through bindingSource1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using galriVik.Genericas;

namespace galriVik.Obras
{
	public class FrmObrasEmpleadosAsignadas : ControlFormulario.FormBase
	{
		private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;

		private ToolStripButton bSalir;

		private GroupControl groupControl7;

		private DevExpress.XtraGrid.GridControl gridControl2;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;

		private GridColumn gridColumn4;

		private GridColumn gridColumn5;

		private GridColumn colquitaruta;

		private RepositoryItemPictureEdit repositoryItemPictureEdit3;

		private Panel panel3;

		private Label labeltextobra;

		private ButtonEdit edtmanoobraemp;

		private Button botonAceptarNota;

		private BindingSource bindingSource1;

		private BusinessObjects.ErpVistaObrasEmpleadosCollection erpVistaObrasEmpleadosCollection1;

		private GridColumn colcategoria;
		private ToolStripButton bExcel;
		private TextBox edtnommanoobra;

		/// <summary>
		/// Id of the obra being edited, set once by the constructor and used by the load, add,
		/// remove and reload queries.
		/// </summary>
		private int obra = -1;

	    /// <summary>
	    /// Employee resolved from the code field; -1 means none, and is restored by reinicia and by
	    /// a failed lookup.
	    /// </summary>
	    private int id_emp = -1;

		/// <summary>
		/// Holds the "Elimina" bitmap that gridView4_CustomUnboundColumnData returns for every cell
		/// of the Quitar column.
		/// </summary>
		private Hashtable Images = new Hashtable();

		private Bitmap Img_Elimina = null;

		private System.ComponentModel.IContainer components = null;

		public FrmObrasEmpleadosAsignadas(int obra_)
		{
			this.InitializeComponent();
			this.obra = obra_;
			this.Img_Elimina = new Bitmap(galriVik.Resource22.SeñalStop__Cancelar__22x22);
			this.Images.Add("Elimina", this.Img_Elimina);
		}

		private void bSalir_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Clears the entry fields, then resets the query so the obra filter is not combined with
		/// conditions from an earlier load, reloads, and makes the grid re-read the list.
		/// </summary>
		private void recarga()
		{
			this.reinicia();
			this.erpVistaObrasEmpleadosCollection1.QueryReset();
			this.erpVistaObrasEmpleadosCollection1.Query.Where(new object[]
			{
				this.erpVistaObrasEmpleadosCollection1.Query.ObraId.Equal(obra)
			});
			this.erpVistaObrasEmpleadosCollection1.Query.Load();
			this.bindingSource1.ResetBindings(false);
		}

		private void reinicia()
		{
			this.id_emp = -1;
			this.edtmanoobraemp.Text = "";
			this.edtnommanoobra.Text = "";
		}

		private void edtmanoobraemp_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Blank text leaves id_emp and the name as they were.
			if (this.edtmanoobraemp.Text.Trim() != "")
			{
				BusinessObjects.ErpObrMaestroEmpleados erpObrMaestroEmpleados = new BusinessObjects.ErpObrMaestroEmpleados();
				int codigo;
				// A non-numeric code leaves codigo at 0, but the query is never run because
				// codigoValido is checked first.
				bool codigoValido = int.TryParse(this.edtmanoobraemp.Text.Trim(), out codigo);
				erpObrMaestroEmpleados.Query.Where(new object[]
				{
					erpObrMaestroEmpleados.Query.Codigo.Equal(codigo)
				});
				if (codigoValido && erpObrMaestroEmpleados.Query.Load())
				{
					this.edtnommanoobra.Text = erpObrMaestroEmpleados.Nombre;
					// A null Id becomes 0, which the add button treats the same as no employee.
					this.id_emp = erpObrMaestroEmpleados.Id.GetValueOrDefault();
                    e.Cancel = false;
				}
				else
				{
					this.id_emp = -1;
					this.edtnommanoobra.Text = "";
					// e.Cancel is never set to true, so focus can still leave the field after an
					// unknown code; only id_emp = -1 blocks the add.
					MessageBox.Show("El empleado no existe");
				}
			}
		}

		private void edtmanoobraemp_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// The chosen code replaces the text, and Validating resolves it into id_emp and the
			// name.
			this.edtmanoobraemp.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados, true, false);
		}

		private void edtmanoobraemp_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				base.mcontrol(1);
			}
		}

		private void botonAceptarNota_Click(object sender, EventArgs e)
		{
			// Validate runs the focused field's Validating first, so id_emp matches the text
			// currently shown.
			if (!base.Validate())
			{
				return;
			}
			if (this.id_emp != -1 && this.id_emp != 0)
			{
				BusinessObjects.ErpVistaObrasEmpleadosCollection erpVistaObrasEmpleadosCollection = new BusinessObjects.ErpVistaObrasEmpleadosCollection();
				erpVistaObrasEmpleadosCollection.Query.Where(new object[]
				{
					erpVistaObrasEmpleadosCollection.Query.EmpId.Equal(this.id_emp) & erpVistaObrasEmpleadosCollection.Query.ObraId.Equal(this.obra)
				});
				// If this employee and obra are already in the view, nothing is saved.
				if (erpVistaObrasEmpleadosCollection.Query.Load())
				{
					mbox.msgbox("El Empleado ya esta asignada a la Obra", false);
				}
				else
				{
					// A second query looks at the employee's rows for any obra. If rows exist, the
					// extra obra goes into a new ErpEmpleadosObras row; otherwise the master
					// record's ObraFk is set. For example, an employee listed under obra 3 who is
					// added to obra 5 gets a row (5, employee); an employee with no rows gets
					// ObraFk = 5.
					erpVistaObrasEmpleadosCollection = new BusinessObjects.ErpVistaObrasEmpleadosCollection();
					erpVistaObrasEmpleadosCollection.Query.Where(new object[]
					{
						erpVistaObrasEmpleadosCollection.Query.EmpId.Equal(this.id_emp)
					});
					if (erpVistaObrasEmpleadosCollection.Query.Load())
					{
						if (erpVistaObrasEmpleadosCollection.Count > 0)
						{
							BusinessObjects.ErpEmpleadosObras erpEmpleadosObras = new BusinessObjects.ErpEmpleadosObras();
							erpEmpleadosObras.AddNew();
							erpEmpleadosObras.ObraFk = new int?(this.obra);
							erpEmpleadosObras.EmpFk = new int?(this.id_emp);
							erpEmpleadosObras.ApartadoFk = null;
							erpEmpleadosObras.Save();
						}
						else
						{
							BusinessObjects.ErpObrMaestroEmpleados erpObrMaestroEmpleados = new BusinessObjects.ErpObrMaestroEmpleados();
							if (erpObrMaestroEmpleados.LoadByPrimaryKey(this.id_emp))
							{
								erpObrMaestroEmpleados.ObraFk = new int?(this.obra);
								erpObrMaestroEmpleados.ApartadoFk = null;
								erpObrMaestroEmpleados.Save();
							}
						}
					}
					else
					{
						BusinessObjects.ErpObrMaestroEmpleados erpObrMaestroEmpleados2 = new BusinessObjects.ErpObrMaestroEmpleados();
						if (erpObrMaestroEmpleados2.LoadByPrimaryKey(this.id_emp))
						{
							erpObrMaestroEmpleados2.ObraFk = new int?(this.obra);
							erpObrMaestroEmpleados2.ApartadoFk = null;
							erpObrMaestroEmpleados2.ApartadoFk = null;
							erpObrMaestroEmpleados2.Save();
						}
					}
                    // recarga also clears the code, the name and id_emp, ready for the next entry.
                    recarga();
				    panel3.Focus();
                }
				return;
			}
			mbox.msgbox("Seleccione Empleado", false);
		}

		private void gridControl2_Click(object sender, EventArgs e)
		{
			// Clicks are ignored when the grid has no selected row.
			bool sinSeleccion = this.gridView4.SelectedRowsCount == 0;
			if (!sinSeleccion)
			{
				// The mouse position is converted to grid coordinates to find the cell; only cells
				// in the column captioned "Quitar" continue, so renaming that caption would
				// disable removal.
				Point punto = this.gridControl2.PointToClient(Control.MousePosition);
				GridHitInfo hitInfo = this.gridView4.CalcHitInfo(punto);
				if (!hitInfo.InRowCell || hitInfo.Column.Caption != "Quitar")
				{
					return;
				}
				bool cancelado = MessageBox.Show("¿Desea Quitar la asociación del Empleado con la Obra?", "", MessageBoxButtons.YesNo) != DialogResult.Yes;
				if (!cancelado)
				{
					// Any exception is caught and ignored, and recarga is then skipped, so saves
					// made before the failure stay in place.
					try
					{
						bool obraPrincipal = false;
						// The employee to remove comes from bindingSource1's current row.
						BusinessObjects.ErpVistaObrasEmpleados erpVistaObrasEmpleados = (BusinessObjects.ErpVistaObrasEmpleados)this.bindingSource1.Current;
						BusinessObjects.ErpObrMaestroEmpleados erpObrMaestroEmpleados = new BusinessObjects.ErpObrMaestroEmpleados();
						erpObrMaestroEmpleados.LoadByPrimaryKey(erpVistaObrasEmpleados.EmpId.GetValueOrDefault());
						int? obraFk = erpObrMaestroEmpleados.ObraFk;
						int obraActual = this.obra;
						// True only when the master ObraFk is non-null and equals this obra; in
						// that case it is cleared. Otherwise the first ErpEmpleadosObras row for
						// this employee and obra is deleted.
						bool esObraPrincipal = obraFk.GetValueOrDefault() == obraActual & obraFk != null;
						if (esObraPrincipal)
						{
							obraPrincipal = true;
							erpObrMaestroEmpleados.ObraFk = null;
							erpObrMaestroEmpleados.ApartadoFk = null;
							erpObrMaestroEmpleados.Save();
						}
						else
						{
							BusinessObjects.ErpEmpleadosObras erpEmpleadosObras = new BusinessObjects.ErpEmpleadosObras();
							erpEmpleadosObras.Query.es.Top = 1;
							erpEmpleadosObras.Query.Where(new object[]
							{
								erpEmpleadosObras.Query.EmpFk.Equal(erpObrMaestroEmpleados.Id.GetValueOrDefault()) & erpEmpleadosObras.Query.ObraFk.Equal(this.obra)
							});
							bool encontrada = erpEmpleadosObras.Query.Load();
							if (encontrada)
							{
								erpEmpleadosObras.MarkAsDeleted();
								erpEmpleadosObras.Save();
							}
						}
						// After the master obra is cleared, the first remaining ErpEmpleadosObras
						// row is copied onto the master record (ObraFk and ApartadoFk) and then
						// deleted. For example, with master obra 5 and one row for obra 8,
						// removing 5 leaves master obra 8 and no rows.
						bool reasignar = obraPrincipal;
						if (reasignar)
						{
							BusinessObjects.ErpEmpleadosObras erpEmpleadosObras2 = new BusinessObjects.ErpEmpleadosObras();
							erpEmpleadosObras2.Query.es.Top = 1;
							erpEmpleadosObras2.Query.Where(new object[]
							{
								erpEmpleadosObras2.Query.EmpFk.Equal(erpObrMaestroEmpleados.Id.GetValueOrDefault())
							});
							bool hayOtraObra = erpEmpleadosObras2.Query.Load();
							if (hayOtraObra)
							{
								erpObrMaestroEmpleados.ObraFk = new int?(erpEmpleadosObras2.ObraFk.GetValueOrDefault());
								erpObrMaestroEmpleados.ApartadoFk = erpEmpleadosObras2.ApartadoFk;
								erpObrMaestroEmpleados.Save();
								erpEmpleadosObras2.MarkAsDeleted();
								erpEmpleadosObras2.Save();
							}
						}
						this.recarga();
					}
					catch
					{
					}
				}
			}
		}

		private void gridView4_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Fills the image only when the grid reads the Quitar column, not when it writes to
			// it.
			bool esColumnaQuitar = e.Column == this.colquitaruta & e.IsGetData;
			if (esColumnaQuitar)
			{
				e.Value = this.Images["Elimina"];
			}
		}

		private void FrmObrasEmpleadosAsignadas_Load(object sender, EventArgs e)
		{
			BusinessObjects.ErpObras erpObras = new BusinessObjects.ErpObras();
			// Sets the group caption from the obra's name, then fills the grid.
			erpObras.LoadByPrimaryKey(obra);
			groupControl7.Text = "Empleados de la Obra: " + erpObras.ObraNombre;
			recarga();
		}

		private void FrmObrasEmpleadosAsignadas_KeyUp(object sender, KeyEventArgs e)
		{
			bool esEscape = e.KeyCode == Keys.Escape;
			if (esEscape)
			{
				base.Close();
			}
		}

		private void bExcel_Click(object sender, EventArgs e)
		{
			FuncionesComponentes.ExportaExcel(this.gridControl2, false, "",true);
		}

		protected override void Dispose(bool disposing)
		{
			// Frees the designer components only on an explicit Dispose, then lets the base form
			// dispose.
			bool liberar = disposing && this.components != null;
			if (liberar)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. The grid is read-only and bound through bindingSource1 to
		/// erpVistaObrasEmpleadosCollection1. Quitar is an unbound Object column shown with a
		/// picture editor. The click, validating, key and load handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmObrasEmpleadosAsignadas));
			this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.bExcel = new System.Windows.Forms.ToolStripButton();
			this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
			this.gridControl2 = new DevExpress.XtraGrid.GridControl();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.erpVistaObrasEmpleadosCollection1 = new BusinessObjects.ErpVistaObrasEmpleadosCollection();
			
			this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colquitaruta = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.colcategoria = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panel3 = new System.Windows.Forms.Panel();
			this.botonAceptarNota = new System.Windows.Forms.Button();
			this.edtmanoobraemp = new DevExpress.XtraEditors.ButtonEdit();
			this.labeltextobra = new System.Windows.Forms.Label();
			this.edtnommanoobra = new System.Windows.Forms.TextBox();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
			this.groupControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtmanoobraemp.Properties)).BeginInit();
			base.SuspendLayout();
			
			this.gradientPanel1.Controls.Add(this.groupControl7);
			this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(701, 539);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.groupControl7, 0);

			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(701, 33);
			this.lblTitulo.Text = "Empleados de la Obra";
			
			this.pannel3.Size = new System.Drawing.Size(701, 539);
			
			this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bSalir,
            this.bExcel});
			this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 500);
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
			this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(701, 39);
			this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 41;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
			
			this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.bSalir.Image = global::galriVik.Resource32.system_log_out;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(88, 36);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			
			this.bExcel.Image = global::galriVik.Resource32.x_office_spreadsheet;
			this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bExcel.Name = "bExcel";
			this.bExcel.Size = new System.Drawing.Size(117, 36);
			this.bExcel.Text = "Exportar Excel";
			this.bExcel.Click += new System.EventHandler(this.bExcel_Click);

			this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl7.AppearanceCaption.Options.UseFont = true;
			this.groupControl7.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl7.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl7.Controls.Add(this.gridControl2);
			this.groupControl7.Controls.Add(this.panel3);
			this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl7.Location = new System.Drawing.Point(0, 33);
			this.groupControl7.Name = "groupControl7";
			this.groupControl7.Size = new System.Drawing.Size(701, 467);
			this.groupControl7.TabIndex = 145;
			this.groupControl7.Text = "Empleados de la Obra";
			
			// gridControl2
			this.gridControl2.DataSource = this.bindingSource1;
			this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl2.Location = new System.Drawing.Point(2, 23);
			this.gridControl2.MainView = this.gridView4;
			this.gridControl2.Name = "gridControl2";
			this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3});
			this.gridControl2.Size = new System.Drawing.Size(697, 356);
			this.gridControl2.TabIndex = 141;
			this.gridControl2.TabStop = false;
			this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
			this.gridControl2.Click += new System.EventHandler(this.gridControl2_Click);
			// bindingSource1
			this.bindingSource1.DataSource = this.erpVistaObrasEmpleadosCollection1;
			// erpVistaObrasEmpleadosCollection1
			this.erpVistaObrasEmpleadosCollection1.AllowDelete =true;
			this.erpVistaObrasEmpleadosCollection1.AllowEdit = true;
			this.erpVistaObrasEmpleadosCollection1.AllowNew = true;
			this.erpVistaObrasEmpleadosCollection1.EnableHierarchicalBinding = true;
			this.erpVistaObrasEmpleadosCollection1.Filter = "";
			this.erpVistaObrasEmpleadosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpVistaObrasEmpleadosCollection1.Sort = "";
			// gridView4
			this.gridView4.ColumnPanelRowHeight = 30;
			this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.colquitaruta,
            this.colcategoria});
			this.gridView4.GridControl = this.gridControl2;
			this.gridView4.Name = "gridView4";
			this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView4.OptionsBehavior.Editable = false;
			this.gridView4.OptionsBehavior.ReadOnly = true;
			this.gridView4.OptionsMenu.EnableColumnMenu = false;
			this.gridView4.OptionsNavigation.AutoMoveRowFocus = false;
			this.gridView4.OptionsView.ShowAutoFilterRow = true;
			this.gridView4.OptionsView.ShowFooter = true;
			this.gridView4.OptionsView.ShowGroupPanel = false;
			this.gridView4.RowHeight = 25;
			this.gridView4.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView4_CustomUnboundColumnData);
			// gridColumn4
			this.gridColumn4.Caption = "Nombre";
			this.gridColumn4.FieldName = "EmpNombre";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 1;
			this.gridColumn4.Width = 286;
			// gridColumn5
			this.gridColumn5.Caption = "Código";
			this.gridColumn5.FieldName = "EmpCod";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 0;
			this.gridColumn5.Width = 117;
			// colquitaruta
			this.colquitaruta.Caption = "Quitar";
			this.colquitaruta.ColumnEdit = this.repositoryItemPictureEdit3;
			this.colquitaruta.FieldName = "colquitaruta";
			this.colquitaruta.Name = "colquitaruta";
			this.colquitaruta.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			this.colquitaruta.Visible = true;
			this.colquitaruta.VisibleIndex = 3;
			this.colquitaruta.Width = 102;
			// repositoryItemPictureEdit3
			this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
			this.colcategoria.Caption = "Categoría";
			this.colcategoria.FieldName = "Categoria";
			this.colcategoria.Name = "colcategoria";
			this.colcategoria.Visible = true;
			this.colcategoria.VisibleIndex = 2;
			this.colcategoria.Width = 176;
			// panel3
			this.panel3.Controls.Add(this.edtnommanoobra);
			this.panel3.Controls.Add(this.botonAceptarNota);
			this.panel3.Controls.Add(this.edtmanoobraemp);
			this.panel3.Controls.Add(this.labeltextobra);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(2, 379);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(697, 86);
			this.panel3.TabIndex = 143;

			this.botonAceptarNota.Image = global::galriVik.Resource22.list_add;
			this.botonAceptarNota.Location = new System.Drawing.Point(591, 24);
			this.botonAceptarNota.Name = "botonAceptarNota";
			this.botonAceptarNota.Size = new System.Drawing.Size(81, 36);
			this.botonAceptarNota.TabIndex = 3;
			this.botonAceptarNota.UseVisualStyleBackColor = true;
			this.botonAceptarNota.Click += new System.EventHandler(this.botonAceptarNota_Click);

			this.edtmanoobraemp.Location = new System.Drawing.Point(74, 33);
			this.edtmanoobraemp.Name = "edtmanoobraemp";
			this.edtmanoobraemp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtmanoobraemp.Size = new System.Drawing.Size(99, 20);
			this.edtmanoobraemp.TabIndex = 1;
			this.edtmanoobraemp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtmanoobraemp_ButtonClick);
			this.edtmanoobraemp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtmanoobraemp_KeyUp);
			this.edtmanoobraemp.Validating += new System.ComponentModel.CancelEventHandler(this.edtmanoobraemp_Validating);

			this.labeltextobra.AutoSize = true;
			this.labeltextobra.Location = new System.Drawing.Point(11, 36);
			this.labeltextobra.Name = "labeltextobra";
			this.labeltextobra.Size = new System.Drawing.Size(57, 13);
			this.labeltextobra.TabIndex = 204;
			this.labeltextobra.Text = "Empleado:";
			this.edtnommanoobra.BackColor = System.Drawing.SystemColors.Info;
			this.edtnommanoobra.ForeColor = System.Drawing.SystemColors.GrayText;
			this.edtnommanoobra.Location = new System.Drawing.Point(179, 33);
			this.edtnommanoobra.Name = "edtnommanoobra";
			this.edtnommanoobra.Size = new System.Drawing.Size(406, 21);
			this.edtnommanoobra.TabIndex = 2;
			this.edtnommanoobra.TabStop = false;
			this.edtnommanoobra.Tag = "I";
			
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(701, 539);
			base.Name = "FrmObrasEmpleadosAsignadas";
			this.Text = "Empleados de la Obra";
			base.Titulo = "Empleados de la Obra";
			this.Load += new System.EventHandler(this.FrmObrasEmpleadosAsignadas_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmObrasEmpleadosAsignadas_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
			this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
			this.groupControl7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtmanoobraemp.Properties)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
